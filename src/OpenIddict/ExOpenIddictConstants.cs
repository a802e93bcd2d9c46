/*
 * Names of the custom OpenIddict grant types, sent as the OAuth grant_type value of token requests
 * for the extra login flows.
 */
namespace Weltenex.Saas.OpenIddict;

public static class ExOpenIddictConstants
{
    public static class GrantTypes
    {
        public const string WeChat = "wechat";
        public const string OpenUser = "open_user";
        public const string PlatformUser = "platform_user";
        public const string PlatformUserLoginToTenantUser = "platform_user_to_tenant_user";
    }
}
