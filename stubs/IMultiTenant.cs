// Stand-in for ABP's multi-tenancy contract, which is not served here.
namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
