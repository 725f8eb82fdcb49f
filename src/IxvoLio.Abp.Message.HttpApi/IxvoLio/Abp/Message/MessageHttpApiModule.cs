/*
 * Registers this assembly's controllers with MVC and lets the module's localization resource take
 * texts from the ABP UI resource.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.AspNetCore.Mvc;
using IxvoLio.Abp.Message.Localization;

namespace IxvoLio.Abp.Message;

[DependsOn(typeof(MessageApplicationContractsModule), typeof(AbpAspNetCoreMvcModule))]
public class MessageHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // This runs in the pre-configure phase so the application part is added before MVC builds
        // its controller list. Without it the controllers here would not be discovered.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(MessageHttpApiModule).Assembly);
        });
    }
    
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<MessageResource>()
                .AddBaseTypes(
                    typeof(global::Localization.Resources.AbpUi.AbpUiResource)
                );
        });
    }
}
