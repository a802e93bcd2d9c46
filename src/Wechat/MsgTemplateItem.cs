using System;

namespace Weltenex.Saas.Wechat
{
    /// <summary>
    /// Marked serializable so template entries can be stored or copied through binary
    /// serialization; both fields are plain strings with no validation here.
    /// </summary>
    [Serializable]
    public class MsgTemplateItem
    {
        /// <summary>
        /// 模板Id
        /// </summary>
        public virtual string TemplateId { get; set; }
        /// <summary>
        /// 类型 工单超时/满意度评价请求
        /// </summary>
        public virtual string TemplateType { get; set; }
    }
}
