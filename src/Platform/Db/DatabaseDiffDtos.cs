namespace RenraTia.Platform.Db;

/// <summary>数据库结构比对结果 DTO。</summary>
public class DatabaseDiffDto
{
}
