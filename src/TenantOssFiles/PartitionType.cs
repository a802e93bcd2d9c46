namespace Weltenex.Saas.TenantOssFiles;

/// <summary>
/// Stored visibility of a tenant file; reordering changes the stored numeric values.
/// </summary>
public enum PartitionType
{
    Private, //私有文件 允许中台租户查看
    PublicRead //公共文件 读权限
}
