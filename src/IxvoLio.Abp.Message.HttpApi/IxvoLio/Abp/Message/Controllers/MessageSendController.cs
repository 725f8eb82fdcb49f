/*
 * Exposes a single POST endpoint at api/message/send that passes the send request straight to the
 * injected IMessageSendAppService and returns its response task without awaiting or changing it.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp;
using IxvoLio.Abp.Message;
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message.Controllers;
[RemoteService(Name = "MessageService")]
[Area("Message")]
[Route("api/message/send")]
public class MessageSendController : MessageController, IMessageSendAppService
{
    private readonly IMessageSendAppService _appService;

    public MessageSendController(IMessageSendAppService appService)
    {
        _appService = appService;
    }

    [HttpPost]
    public Task<MessageSendResponseDto> SendAsync(MessageSendRequestDto request)
    {
        return _appService.SendAsync(request);
    }
}
