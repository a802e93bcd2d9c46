// Stand-in for ABP's cache name attribute, which is not served here.
namespace Volo.Abp.Caching;

[AttributeUsage(AttributeTargets.Class)]
public class CacheNameAttribute : Attribute
{
    public string Name { get; }

    public CacheNameAttribute(string name)
    {
        Name = name;
    }
}
