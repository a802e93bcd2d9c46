/*
 * Request to notify one user. The constructor turns any payload object into JSON with Newtonsoft
 * and records the payload's runtime type name. Because both properties have protected setters,
 * outside code can set them only through the constructor, which keeps the JSON and the type name
 * matched.
 */
using Newtonsoft.Json;

namespace Weltenex.Saas.UserNotifications;

public class SendUserNotificationDo
{
    public SendUserNotificationDo(Guid targetUserId, Guid? targetTenantId, object notificationData,
        string status, string msgType, string title, string? linkUrl = null, string? tag = null, string? content = null)
    {
        TargetTenantId = targetTenantId;
        TargetUserId = targetUserId;
        NotificationData = JsonConvert.SerializeObject(notificationData);
        // Only the short type name is stored, without the namespace: an AuditNotificationMsg
        // payload gives "AuditNotificationMsg". A null payload throws here.
        DataType = notificationData.GetType().Name;
        Status = status;
        MsgType = msgType;
        Title = title;
        LinkUrl = linkUrl;
        Tag = tag;
        Content = content;
    }

    public virtual Guid TargetUserId { get; set; }

    public virtual Guid? TargetTenantId { get; set; }

    public virtual string NotificationData { get; protected set; } = default!;

    public virtual string DataType { get; protected set; } = default!;

    public virtual string Status { get; set; }

    public virtual string MsgType { get; set; }

    public virtual string Title { get; set; } = default!;

    public virtual string LinkUrl { get; set; } = default!;

    public virtual string Tag { get; set; } = default!;

    public virtual string? Content { get; set; }
}
