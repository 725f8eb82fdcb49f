/*
 * Exposes per-user message operations under api/message/my. Each call goes unchanged to the
 * injected IUserMessageAppService, which the controller also implements, so the signatures must
 * match. Routes are fixed literals such as set-state or unread-count, and only GetAsync reads an
 * id from the path.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using IxvoLio.Abp.Message;
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message.Controllers;
[RemoteService(Name = "MessageService")]
[Area("Message")]
[Route("api/message/my")]
public class UserMessageController : MessageController, IUserMessageAppService
{
    private readonly IUserMessageAppService _appService;

    public UserMessageController(IUserMessageAppService appService)
    {
        _appService = appService;
    }

    [HttpGet]
    public Task<PagedResultDto<UserMessageDto>> GetListAsync(UserMessageListDto input)
    {
        return _appService.GetListAsync(input);
    }
    [HttpGet("{id}")]
    public Task<UserMessageDto> GetAsync(Guid id)
    {
        return _appService.GetAsync(id);
    }
    [HttpPut("set-state")]
    public Task<UserMessageDto> SetReadStateAsync(Guid id, MessageReadState state)
    {
        return _appService.SetReadStateAsync(id, state);
    }

    /// <summary>
    /// This overload shares its name with the single-id version above, so the separate
    /// set-many-state route is what keeps the two PUT endpoints apart. The id list is passed on as
    /// given.
    /// </summary>
    [HttpPut("set-many-state")]
    public Task SetReadStateAsync(List<Guid> ids, MessageReadState state)
    {
        return _appService.SetReadStateAsync(ids, state);
    }
    [HttpGet("unread-count")]
    public Task<long> GetUnReadCountAsync(int? category, string providerKey)
    {
        return _appService.GetUnReadCountAsync(category, providerKey);
    }
    [HttpDelete]
    public Task DeleteAsync(Guid id)
    {
        return _appService.DeleteAsync(id);
    }
    [HttpDelete("all-read")]
    public Task<int> DeleteAllReadAsync()
    {
        return _appService.DeleteAllReadAsync();
    }
}
