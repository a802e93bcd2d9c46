/*
 * ABP module for the Saas shared layer. Its DependsOn list has ABP set up the domain-shared
 * modules for audit logging, background jobs, features, identity, OpenIddict, permissions,
 * settings and tenant management before this one. Before services are configured, it runs two
 * static configurators. Each configurator is guarded by its own OneTimeRunner, so its body runs
 * once per process. It then registers the assembly's embedded files and the Saas localization
 * resource, and routes Saas error codes to that resource.
 */
using Volo.Abp;
using Volo.Abp.AuditLogging;
using Volo.Abp.BackgroundJobs;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Identity;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.OpenIddict;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.TenantManagement;
using Volo.Abp.Threading;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Weltenex.Saas.Localization;

namespace Weltenex.Saas
{
    [DependsOn(
        typeof(AbpAuditLoggingDomainSharedModule),
        typeof(AbpBackgroundJobsDomainSharedModule),
        typeof(AbpFeatureManagementDomainSharedModule),
        typeof(AbpIdentityDomainSharedModule),
        typeof(AbpOpenIddictDomainSharedModule),
        typeof(AbpPermissionManagementDomainSharedModule),
        typeof(AbpSettingManagementDomainSharedModule),
        typeof(AbpTenantManagementDomainSharedModule)
        )]
    public class SaasDomainSharedModule : AbpModule
    {
        /// <summary>
        /// ABP runs PreConfigureServices for every module before any ConfigureServices, so settings
        /// made by these configurators exist before options are built.
        /// </summary>
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            SaasGlobalFeatureConfigurator.Configure();
            SaasModuleExtensionConfigurator.Configure();
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Lets the virtual JSON path registered below resolve against files embedded in
                // this assembly.
                options.FileSets.AddEmbedded<SaasDomainSharedModule>();
            });
            
            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<SaasResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/Saas");

                options.DefaultResourceType = typeof(SaasResource);
            });
            
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception error codes in the Saas namespace, such as "Saas:…", get their text
                // from this resource.
                options.MapCodeNamespace("Saas", typeof(SaasResource));
            });
        }
    }
    
    /// <summary>
    /// Its run-once body is empty, so Configure does nothing beyond marking the runner as run.
    /// </summary>
    public static class SaasGlobalFeatureConfigurator
    {
        // 静态只读属性，用于确保某个操作只执行一次
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        // 静态方法，用于执行某个操作，但只执行一次
        public static void Configure()
        {
            OneTimeRunner.Run(() =>
            {
            });
        }
    }
    
    public static class SaasModuleExtensionConfigurator
    {
        // 静态只读属性，用于确保某个操作只执行一次
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        // 静态方法，用于执行某个操作，但只执行一次
        public static void Configure()
        {
            // 使用 OneTimeRunner 来确保 ConfigureExistingProperties 和 ConfigureExtraProperties 被调用一次
            OneTimeRunner.Run(() =>
            {
                // 调用方法来配置现有属性
                ConfigureExistingProperties();
                // 调用方法来配置额外属性
                ConfigureExtraProperties();
            });
        }
        
        // 私有静态方法，用于配置现有属性
        private static void ConfigureExistingProperties()
        {
        }

        // 私有静态方法，用于配置额外属性
        private static void ConfigureExtraProperties()
        {
        }
    }
}
