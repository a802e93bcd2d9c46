/*
 * Event object describing one notification for a user, with an optional tenant. The payload
 * travels as a string, and DataType records which payload type it holds.
 */
namespace Weltenex.Saas.UserNotifications
{
    public class SendDefaultNotificationEto
    {
        /// <summary>
        ///  Notify客户端记录ID
        /// </summary>
        public virtual Guid NotifiyId { get; set; }

        public virtual Guid TargetUserId { get; set; }

        public virtual Guid? TargetTenantId { get; set; }

        /// <summary>
        /// "default!" only silences nullable warnings, so this stays null until it is assigned.
        /// </summary>
        public virtual string NotificationData { get; set; } = default!;

        /// <summary>
        ///  NotificationData 载体类型
        /// </summary>
        public virtual string DataType { get; set; }

        public virtual string Title { get; set; } = default!;

        public virtual string LinkUrl { get; set; } = default!;

        public virtual string Tag { get; set; } = default!;

        public virtual string? Content { get; set; }
    }
}
