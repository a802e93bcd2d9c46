/*
 * Notification payload for approving a business bill: publisher, task, department and publish
 * time.
 */
namespace Weltenex.Saas.UserNotifications;

public class BusinessBillApproveMsg: MireroBaseMsg
{
    public string Publisher { get; set; }
    public string TaskName { get; set; }
    public string BusinessDepartment { get; set; }
    public DateTime PublishTime { get; set; }
}
