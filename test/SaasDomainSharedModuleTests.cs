/*
 * Starts the Saas domain-shared module in a real ABP host. It then checks, through the options
 * objects, the localization resource the module registers, its exception-code mapping and the
 * embedded JSON it ships.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Weltenex.Saas.Localization;

namespace Weltenex.Saas;

public class SaasDomainSharedModuleTests
{
    [Fact]
    public void Module_starts_in_abp_host_and_registers_its_localization_and_files()
    {
        using var application = AbpApplicationFactory.Create<SaasDomainSharedModule>();
        application.Initialize();

        var localization = Options<AbpLocalizationOptions>(application);
        // The key "Saas" must come from SaasResource's name attribute, since otherwise the key
        // would be the type's full name.
        var saas = localization.Resources["Saas"];
        Assert.Equal(typeof(SaasResource), saas.ResourceType);
        Assert.Equal("en", saas.DefaultCultureName);
        Assert.Equal(new[] { typeof(AbpValidationResource) }, saas.BaseTypes);
        Assert.Equal(new[] { "/Localization/Saas" }, saas.VirtualJsonPaths);
        Assert.Equal(typeof(SaasResource), localization.DefaultResourceType);
        Assert.Equal(typeof(SaasResource),
            Options<AbpExceptionLocalizationOptions>(application).ErrorCodeNamespaceMappings["Saas"]);

        // Fails unless exactly one assembly was added, and returns that one.
        var fileSet = Assert.Single(Options<AbpVirtualFileSystemOptions>(application).FileSets);
        // A null stream means no embedded resource has this name.
        using var json = fileSet.GetManifestResourceStream("Weltenex.Saas.Localization.Saas.en.json");
        Assert.NotNull(json);
        Assert.Equal("en", (string?)JObject.Parse(new StreamReader(json).ReadToEnd())["culture"]);

        application.Shutdown();
    }

    /// <summary>
    /// Reads the options value of type T from the started host.
    /// </summary>
    private static T Options<T>(IAbpApplicationWithInternalServiceProvider application) where T : class
    {
        return application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
    }
}
