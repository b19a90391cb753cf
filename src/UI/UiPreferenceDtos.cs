/*
 * UI preferences, read and updated as one DTO.
 */
namespace RenraTia.UI;

/// <summary>界面偏好设置。</summary>
public class UiPreferenceDto
{
}
