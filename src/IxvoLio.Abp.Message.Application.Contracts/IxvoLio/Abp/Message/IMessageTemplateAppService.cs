/*
 * Declares template operations that mirror the channel service: get, page, create, update and
 * delete by id, and a lookup by code whose result is null when nothing matches.
 */
using Volo.Abp.Application.Dtos;
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message;

public interface IMessageTemplateAppService
{
    Task<MessageTemplateDto> GetAsync(Guid id);
    Task<PagedResultDto<MessageTemplateDto>> GetListAsync(MessageTemplateListDto input);
    Task<MessageTemplateDto> CreateAsync(CreateOrUpdateMessageTemplateDto input);
    Task<MessageTemplateDto> UpdateAsync(Guid id, CreateOrUpdateMessageTemplateDto input);
    Task DeleteAsync(Guid id);
    Task<MessageTemplateDto?> FindByCodeAsync(string code);
}
