// Stand-in for ABP's localization options, which are not served here: they only record what a module
// registers. ABP's localizer, which would read the texts, is not rebuilt.
using System.Reflection;

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();

        public Type? DefaultResourceType { get; set; }
    }

    /// <summary>
    /// Resources by the name that their type's [LocalizationResourceName] gives, else its full name.
    /// </summary>
    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string? defaultCultureName = null)
        {
            var type = typeof(TResource);
            var name = type.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name ?? type.FullName!;
            var resource = new LocalizationResource(type, name, defaultCultureName);
            Add(name, resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public Type ResourceType { get; }
        public string ResourceName { get; }
        public string? DefaultCultureName { get; }
        public List<Type> BaseTypes { get; } = new();
        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource(Type resourceType, string resourceName, string? defaultCultureName)
        {
            ResourceType = resourceType;
            ResourceName = resourceName;
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }

        /// <summary>
        /// Only records the path, whereas ABP adds a contributor that reads the JSON texts from the
        /// virtual file system.
        /// </summary>
        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    /// <summary>
    /// Unlike ABP's class, it has no [LocalizationResourceName("AbpValidation")], so this stub
    /// would key it by its full name.
    /// </summary>
    public class AbpValidationResource
    {
    }
}
