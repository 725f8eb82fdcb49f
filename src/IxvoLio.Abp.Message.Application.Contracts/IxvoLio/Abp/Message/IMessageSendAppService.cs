/*
 * Declares a single operation that sends a message request and returns a response.
 */
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message;

public interface IMessageSendAppService
{
    Task<MessageSendResponseDto> SendAsync(MessageSendRequestDto request);
}
