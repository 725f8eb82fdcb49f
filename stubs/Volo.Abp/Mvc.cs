// Stand-in for ABP's MVC integration.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpControllerBase : ControllerBase
{
    protected Type? LocalizationResource;
}

public class AbpAspNetCoreMvcModule : AbpModule
{
    /// <summary>
    /// Only adds controllers and runs pre-configured builder actions; ABP's module registers much
    /// more.
    /// </summary>
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var builder = context.Services.AddControllers();
        context.PreConfigureActions.OfType<Action<IMvcBuilder>>().ToList().ForEach(action => action(builder));
    }
}

public static class AbpMvcBuilderExtensions
{
    public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
    {
        return builder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name)
            ? builder
            : builder.AddApplicationPart(assembly);
    }
}
