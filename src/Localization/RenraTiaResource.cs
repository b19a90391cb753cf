namespace RenraTia.Localization;

/// <summary>RenraTia 本地化资源类型（权限显示名 L() 使用）。</summary>
public class RenraTiaResource
{
}
