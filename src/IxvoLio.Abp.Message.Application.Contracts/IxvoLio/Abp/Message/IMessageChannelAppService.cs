/*
 * Declares channel operations: get, page, create, update and delete by id, plus a lookup by name
 * whose result is null when no channel matches.
 */
using Volo.Abp.Application.Dtos;
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message;

public interface IMessageChannelAppService
{
    Task<MessageChannelDto> GetAsync(Guid id);
    Task<PagedResultDto<MessageChannelDto>> GetListAsync(MessageChannelListDto input);
    Task<MessageChannelDto> CreateAsync(CreateOrUpdateMessageChannelDto input);
    Task<MessageChannelDto> UpdateAsync(Guid id, CreateOrUpdateMessageChannelDto input);
    Task DeleteAsync(Guid id);
    Task<MessageChannelDto?> FindByNameAsync(string name);
}
