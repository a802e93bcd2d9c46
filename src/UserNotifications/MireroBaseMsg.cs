/*
 * Base type for notification payloads; ExtendData carries any extra untyped data.
 */
namespace Weltenex.Saas.UserNotifications;

public class MireroBaseMsg
{
    public virtual object? ExtendData { get; set; }
}
