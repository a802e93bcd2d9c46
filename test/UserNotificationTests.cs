/*
 * Checks that a user notification record stores its message as JSON along with the message's class
 * name. It also checks that this name comes from the runtime type, not the generic argument.
 */
using Newtonsoft.Json;
using Weltenex.Saas.UserNotifications;

namespace Weltenex.Saas;

public class UserNotificationTests
{
    [Fact]
    public void SendUserNotificationDo_stores_the_payload_as_json_and_names_its_class()
    {
        var msg = new AuditNotificationMsg { BillNo = "B1", BillName = "Bill", Salesman = "Sam" };
        var notification = new SendUserNotificationDo(Guid.NewGuid(), null, msg, "unread", "audit", "Title");

        Assert.Equal("AuditNotificationMsg", notification.DataType);
        var read = JsonConvert.DeserializeObject<AuditNotificationMsg>(notification.NotificationData)!;
        Assert.Equal(("B1", "Bill", "Sam"), (read.BillNo, read.BillName, read.Salesman));
    }

    [Fact]
    public void GetTypeName_names_the_runtime_class_of_the_payload()
    {
        // Declared with the base message type but holding a subclass, so the expected name tells
        // the two apart.
        INotificationData data = new NotificationData<MireroBaseMsg> { MsgData = new OrderCompletionMsg() };
        Assert.Equal("OrderCompletionMsg", data.GetTypeName());
    }
}
