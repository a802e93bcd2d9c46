namespace Weltenex.Saas;

public static class WeltenexSaasConsts
{
    public const string Weltenex = "weltenex";
    public const string _ = "_";
    /// <summary>
    /// Table names share the "weltenex_" prefix, e.g. "weltenex_tenant_oss_file"; changing it
    /// renames the tables the mappings point to.
    /// </summary>
    public const string PlatformUserTenantDbTable = Weltenex + _ + "platform_user_tenant";
    public const string TenantOssFileDbTable = Weltenex + _ + "tenant_oss_file";
    public const string UserNotifyItemDbTable = Weltenex + _ + "user_notifiy_item";
    public const string WechatMsgTemplateDbTable = Weltenex + _ + "wechat_msg_template";
    public const string WechatMpOpenidLinkUnionidDbTable = Weltenex + _ + "wechat_mp_openid_link_unionid";
}
