// Stand-in for ABP's virtual file system options, which are not served here: a file set is recorded
// as the assembly whose embedded files it holds. ABP's virtual file provider is not rebuilt.
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>()
    {
        Add(typeof(T).Assembly);
    }
}
