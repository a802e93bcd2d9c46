/*
 * Declares how a notification payload reports its type name.
 */
namespace Weltenex.Saas.UserNotifications
{
    public interface INotificationData
    {
        string GetTypeName();
    }
}
