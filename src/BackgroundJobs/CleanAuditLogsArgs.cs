/*
 * Job arguments: the owning tenant plus the number of days of audit logs to keep.
 */
namespace Weltenex.Saas.BackgroundJobs;

public class CleanAuditLogsArgs : TenantArgs
{
    /// <summary>
    /// 保留天数
    /// </summary>
    public virtual int RetentionDay { get; set; }
}
