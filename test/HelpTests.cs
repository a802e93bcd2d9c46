/*
 * Tests three helpers: one fills a connection-string template with a tenant id, one joins and
 * splits tenant file paths, and one fills {{key}} placeholders from a dictionary.
 */
using Weltenex.Saas.DbConnect;
using Weltenex.Saas.TenantOssFiles;
using Weltenex.Saas.UserNotifications;

namespace Weltenex.Saas;

public class HelpTests
{
    [Fact]
    public void DbConnectionBuild_puts_the_tenant_id_in_every_placeholder()
    {
        var tenantId = Guid.NewGuid();
        Assert.Equal($"Database=t_{tenantId:D};User=u_{tenantId:D}",
            MultiTenancyHelp.DbConnectionBuild("Database=t_{{TenantId}};User=u_{{TenantId}}", tenantId));
    }

    [Fact]
    public void TenantFileHelp_joins_splits_and_names_paths()
    {
        Assert.Equal("/a", TenantFileHelp.FullPath("/", "a"));
        Assert.Equal("/x/a", TenantFileHelp.FullPath("/x", "a"));
        Assert.Equal("/x", TenantFileHelp.ParPath("/x/a"));
        Assert.Equal("/", TenantFileHelp.ParPath("/a"));
        // A path without a leading slash must throw exactly Exception, because Assert.Throws
        // rejects subclasses.
        Assert.Throws<Exception>(() => TenantFileHelp.ParPath("a"));
        Assert.Equal("a", TenantFileHelp.PathDirName("/x/a"));
        Assert.Equal("", TenantFileHelp.PathDirName("/"));
    }

    [Fact]
    public void WeltenexReplace_fills_each_key_as_it_is_ignoring_case()
    {
        // The second key has spaces around it yet is expected to fill {{Price(USD)}}, and values
        // containing $ must come out unchanged.
        var values = new Dictionary<string, string> { ["Name"] = "A$_B", [" Price(USD) "] = "$0" };
        Assert.Equal("Hi A$_B, A$_B costs $0",
            "Hi {{name}}, {{NAME}} costs {{Price(USD)}}".WeltenexReplace(values));
        Assert.Equal(" ", " ".WeltenexReplace(values));
    }
}
