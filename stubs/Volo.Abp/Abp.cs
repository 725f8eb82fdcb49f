// Stand-in for ABP's base types and localization.
namespace Volo.Abp
{
    public class RemoteServiceAttribute : Attribute
    {
        public string? Name { get; set; }
    }
}

namespace Volo.Abp.Application.Dtos
{
    public record PagedResultDto<T>(long TotalCount, IReadOnlyList<T> Items);
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adding a type twice replaces its entry here, unlike ABP, which throws.
        /// </summary>
        public void Add<TResource>() => this[typeof(TResource)] = new();

        public LocalizationResource Get<TResource>() => this[typeof(TResource)];
    }

    public class LocalizationResource
    {
        public List<Type> BaseResourceTypes { get; } = [];

        public void AddBaseTypes(params Type[] types) => BaseResourceTypes.AddRange(types);
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}
