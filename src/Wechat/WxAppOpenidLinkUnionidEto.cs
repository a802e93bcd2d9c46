using Volo.Abp.MultiTenancy;

namespace Weltenex.Saas.Wechat;

/// <summary>
/// IMultiTenant lets ABP tenant filtering and event handling apply the TenantId below.
/// </summary>
public class WxAppOpenidLinkUnionidEto : IMultiTenant
{
    public virtual Guid UseId { get; set; }

    /// <summary>
    /// 小程序
    /// </summary>
    public virtual string? AppId { get; set; }

    /// <summary>
    /// 公众号 openid
    /// </summary>
    public virtual string OpenId { get; set; }

    /// <summary>
    /// 关联unionid
    /// </summary>
    public virtual string? UnionId { get; set; }

    /// <summary>
    /// Null means the host side rather than a tenant.
    /// </summary>
    public virtual Guid? TenantId { get; set; }
}
