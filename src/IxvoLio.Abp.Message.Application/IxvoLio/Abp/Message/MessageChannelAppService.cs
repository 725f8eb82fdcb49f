/*
 * Channel service on the in-memory CRUD base; the name lookup scans all stored channels and
 * returns an exact, case-sensitive match, or null.
 */
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message;

public class MessageChannelAppService
    : MessageCrudAppService<MessageChannelDto, MessageChannelListDto, CreateOrUpdateMessageChannelDto>, IMessageChannelAppService
{
    public Task<MessageChannelDto?> FindByNameAsync(string name)
    {
        return Task.FromResult(Items.Values.FirstOrDefault(channel => channel.Name == name));
    }
}
