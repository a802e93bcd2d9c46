/*
 * Notification payload for a manual service request, adding the service item and the order time.
 */
namespace Weltenex.Saas.UserNotifications
{
    public class CallManualSeviceMsg : MireroBaseMsg
    {
        /// <summary>
        ///  服务项目
        /// </summary>
        public virtual string ServiceItem { get; set; }
        /// <summary>
        ///  下单时间
        /// </summary>
        public virtual DateTime OrderTime { get; set; }
    }
}
