/*
 * Callback payload that identifies a stored file by id, along with its optional tenant.
 */
namespace Weltenex.Saas.TenantOssFiles;

public class OssCallBackModel
{
    public virtual Guid? TenantId { get; set; }
    public virtual Guid FileId { get; set; }
}
