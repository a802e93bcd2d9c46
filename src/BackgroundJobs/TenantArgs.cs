/*
 * Abstract base for background job arguments that carry an optional tenant id.
 */
using Volo.Abp.MultiTenancy;

namespace Weltenex.Saas.BackgroundJobs;

public abstract class TenantArgs : IMultiTenant
{
    public virtual Guid? TenantId { get; set; }
}
