/*
 * ABP module whose only service setup adds MessageResource to the localization options' resource
 * list.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using IxvoLio.Abp.Message.Localization;

namespace IxvoLio.Abp.Message;

public class MessageApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<MessageResource>());
    }
}
