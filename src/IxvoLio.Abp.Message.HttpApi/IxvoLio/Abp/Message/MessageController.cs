/*
 * Base controller for this module that makes localized text lookups resolve against
 * MessageResource.
 */
using Volo.Abp.AspNetCore.Mvc;
using IxvoLio.Abp.Message.Localization;

namespace IxvoLio.Abp.Message;

public abstract class MessageController : AbpControllerBase
{
    protected MessageController()
    {
        LocalizationResource = typeof(MessageResource);
    }
}
