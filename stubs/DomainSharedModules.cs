// Stand-in for the ABP domain-shared modules that are not served here: each is an empty module, so
// ABP's host still starts them before the modules that depend on them.
using Volo.Abp.Modularity;

namespace Volo.Abp.AuditLogging
{
    public class AbpAuditLoggingDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.BackgroundJobs
{
    public class AbpBackgroundJobsDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.Identity
{
    public class AbpIdentityDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.OpenIddict
{
    public class AbpOpenIddictDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.PermissionManagement
{
    public class AbpPermissionManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.SettingManagement
{
    public class AbpSettingManagementDomainSharedModule : AbpModule { }
}

namespace Volo.Abp.TenantManagement
{
    public class AbpTenantManagementDomainSharedModule : AbpModule { }
}
