namespace Weltenex.Saas.UserNotifications
{
    /// <summary>
    /// Fields here are filled into notification templates together with the base ExtendData.
    /// </summary>
    public class AuditNotificationMsg : MireroBaseMsg
    {
        /// <summary>
        ///  单号
        /// </summary>
        public virtual string BillNo { get; set; }
        /// <summary>
        ///  单据名称
        /// </summary>
        public virtual string BillName { get; set; }
        /// <summary>
        ///  业务员
        /// </summary>
        public virtual string Salesman { get; set; }
    }
}
