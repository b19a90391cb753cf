/*
 * Field security rules, read and saved as one set.
 */
namespace RenraTia.Security;

/// <summary>字段安全规则集。</summary>
public class FieldSecurityRulesDto
{
}

/// <summary>保存字段安全规则集入参。</summary>
public class SaveFieldSecurityRulesDto
{
}
