/*
 * Declares per-user message operations: paging, fetching, setting read state singly or in bulk,
 * counting unread by optional category and provider key, deleting one, and deleting all read ones.
 */
using Volo.Abp.Application.Dtos;
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message;

public interface IUserMessageAppService
{
    Task<PagedResultDto<UserMessageDto>> GetListAsync(UserMessageListDto input);
    Task<UserMessageDto> GetAsync(Guid id);
    Task<UserMessageDto> SetReadStateAsync(Guid id, MessageReadState state);
    Task SetReadStateAsync(List<Guid> ids, MessageReadState state);
    Task<long> GetUnReadCountAsync(int? category, string providerKey);
    Task DeleteAsync(Guid id);
    Task<int> DeleteAllReadAsync();
}
