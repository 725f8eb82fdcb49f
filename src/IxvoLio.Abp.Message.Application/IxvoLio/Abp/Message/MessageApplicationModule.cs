/*
 * Depends on the contracts module and registers the channel and template services as singletons,
 * so each one keeps a single in-memory store for the app's lifetime.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace IxvoLio.Abp.Message;

[DependsOn(typeof(MessageApplicationContractsModule))]
public class MessageApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IMessageChannelAppService, MessageChannelAppService>();
        context.Services.AddSingleton<IMessageTemplateAppService, MessageTemplateAppService>();
    }
}
