/*
 * Holds a message payload plus title, link and tag text for a notification.
 */
namespace Weltenex.Saas.UserNotifications
{
    public class NotificationData<Msg>: INotificationData where Msg : class
    {
        public virtual Msg MsgData { get; set; }
         public virtual string Title { get; set; }//标题
         public virtual string LinkUrl { get; set; } // Url连接地址
         public virtual string Tag { get; set; } // 标签

        public virtual string GetTypeName()
        {
            // Gives the runtime class name of MsgData, without its namespace; a null MsgData
            // throws.
            return MsgData.GetType().Name;
        }
    }
}
