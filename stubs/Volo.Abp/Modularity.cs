// Stand-in for ABP's module system.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public class DependsOnAttribute(params Type[] types) : Attribute
{
    public Type[] Types { get; } = types;
}

public class ServiceConfigurationContext(IServiceCollection services)
{
    public IServiceCollection Services { get; } = services;

    public List<Delegate> PreConfigureActions { get; } = [];
}

public abstract class AbpModule
{
    internal ServiceConfigurationContext _context = null!;

    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    protected void PreConfigure<T>(Action<T> action) => _context.PreConfigureActions.Add(action);

    protected void Configure<T>(Action<T> action) where T : class => _context.Services.Configure(action);
}

public static class ServiceCollectionApplicationExtensions
{
    /// <summary>
    /// Runs only the pre-configure and configure passes and returns nothing; ABP also runs
    /// PostConfigureServices and returns an application object to initialize later.
    /// </summary>
    public static void AddApplication<TModule>(this IServiceCollection services) where TModule : AbpModule
    {
        var context = new ServiceConfigurationContext(services);
        var modules = WithDependencies(typeof(TModule)).Distinct().Select(type => (AbpModule)Activator.CreateInstance(type)!).ToList();
        modules.ForEach(module => module.PreConfigureServices(module._context = context));
        modules.ForEach(module => module.ConfigureServices(context));
    }

    private static IEnumerable<Type> WithDependencies(Type type)
    {
        return type.GetCustomAttributes<DependsOnAttribute>().SelectMany(d => d.Types).SelectMany(WithDependencies).Append(type);
    }
}
