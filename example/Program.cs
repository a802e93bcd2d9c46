/*
 * Runs the Saas domain-shared module inside an ABP application host. It then writes to the console
 * the options the module left behind: the "Saas" localization resource, the default resource type,
 * each error-code namespace mapping and each assembly registered for embedded files. Options are
 * read only after Initialize, and the host is shut down at the end.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Weltenex.Saas;

// Starts SaasDomainSharedModule in ABP's host and prints what it registered.
using var application = AbpApplicationFactory.Create<SaasDomainSharedModule>();
application.Initialize();

var localization = application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value;
// The indexer throws KeyNotFoundException if no resource is named "Saas".
var saas = localization.Resources["Saas"];
Console.WriteLine($"Resource {saas.ResourceName}: default culture {saas.DefaultCultureName}, " +
                  $"base types {string.Join(", ", saas.BaseTypes.Select(t => t.Name))}, " +
                  $"JSON {string.Join(", ", saas.VirtualJsonPaths)}");
Console.WriteLine($"Default resource type: {localization.DefaultResourceType?.Name}");

var exceptions = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
foreach (var (codeNamespace, type) in exceptions.ErrorCodeNamespaceMappings)
{
    Console.WriteLine($"Exception code namespace {codeNamespace}: {type.Name}");
}

var fileSystem = application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value;
foreach (var assembly in fileSystem.FileSets)
{
    Console.WriteLine($"Embedded files of {assembly.GetName().Name}: {string.Join(", ", assembly.GetManifestResourceNames())}");
}

application.Shutdown();
