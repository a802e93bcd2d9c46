namespace Weltenex.Saas.UserNotifications
{
    /// <summary>
    /// Payload for order-completion notices; all string fields may be null unless the sender sets
    /// them.
    /// </summary>
    public class OrderCompletionMsg : MireroBaseMsg
    {
        /// <summary>
        ///  订单编号
        /// </summary>
        public virtual string OrderNo { get; set; }
        /// <summary>
        ///  业务类别
        /// </summary>
        public virtual string BusinessName { get; set; }
        /// <summary>
        ///  客户
        /// </summary>
        public virtual string OrderCustomers { get; set; }
        /// <summary>
        ///  业务员
        /// </summary>
        public virtual string Salesman { get; set; }
        /// <summary>
        ///  完成时间
        /// </summary>
        public virtual DateTime CompletionTime { get; set; }
    }
}
