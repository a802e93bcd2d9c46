/*
 * Builds a tenant's connection string by putting the tenant's Guid, in hyphenated form, in place
 * of each {{TenantId}} placeholder in a template.
 */
using System.Text.RegularExpressions;

namespace Weltenex.Saas.DbConnect
{
    public static class MultiTenancyHelp
    {
        public const string RegEx = "{{TenantId}}";

        public static string DbConnectionBuild(string multiTenancyDbCon, Guid tenantId)
        {
            return Regex.Replace(multiTenancyDbCon, RegEx, tenantId.ToString());
        }
    }
}
