/*
 * Template service on the in-memory CRUD base; the code lookup scans all stored templates for an
 * exact, case-sensitive match, else null.
 */
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message;

public class MessageTemplateAppService
    : MessageCrudAppService<MessageTemplateDto, MessageTemplateListDto, CreateOrUpdateMessageTemplateDto>, IMessageTemplateAppService
{
    public Task<MessageTemplateDto?> FindByCodeAsync(string code)
    {
        return Task.FromResult(Items.Values.FirstOrDefault(template => template.Code == code));
    }
}
