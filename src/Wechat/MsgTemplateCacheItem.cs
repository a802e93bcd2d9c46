using Volo.Abp.Caching;

namespace Weltenex.Saas.Wechat;

/// <summary>
/// Serializable because the distributed cache stores it serialized; the cache name keys the
/// entries, so renaming it orphans cached templates.
/// </summary>
[Serializable]
[CacheName("WechatMsgTemplate")]
public class MsgTemplateCacheItem
{
    /// <summary>
    /// 消息所需下发的模板id
    /// </summary>
    public virtual string TemplateId { get; set; }

    /// <summary>
    /// 模板类型。1：类目模板，2：公共模板
    /// </summary>
    public virtual string TemplateType { get; set; }

    /// <summary>
    /// 小程序页面id。支持纯js页面，非tabbar页面
    /// </summary>
    public virtual string LinkMiniProgram { get; set; }
}
