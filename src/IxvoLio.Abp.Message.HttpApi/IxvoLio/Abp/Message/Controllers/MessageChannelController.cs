/*
 * Exposes message channel management over HTTP under api/message/channel. Each action passes its
 * arguments unchanged to the injected IMessageChannelAppService and returns that service's task as
 * is, so lookups and persistence all happen there. The controller also implements the same
 * interface, so its action signatures must keep matching the service contract.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using IxvoLio.Abp.Message;
using IxvoLio.Abp.Message.Dtos;

namespace IxvoLio.Abp.Message.Controllers;
[RemoteService(Name = "MessageService")]
[Area("Message")]
[Route("api/message/channel")]
public class MessageChannelController : MessageController, IMessageChannelAppService
{
    private readonly IMessageChannelAppService _appService;

    public MessageChannelController(IMessageChannelAppService appService)
    {
        _appService = appService;
    }

    [HttpGet("{id}")]
    public Task<MessageChannelDto> GetAsync(Guid id)
    {
        return _appService.GetAsync(id);
    }
    [HttpGet]
    public Task<PagedResultDto<MessageChannelDto>> GetListAsync(MessageChannelListDto input)
    {
        return _appService.GetListAsync(input);
    }
    [HttpPost]
    public Task<MessageChannelDto> CreateAsync(CreateOrUpdateMessageChannelDto input)
    {
        return _appService.CreateAsync(input);
    }
    [HttpPut]
    public Task<MessageChannelDto> UpdateAsync(Guid id, CreateOrUpdateMessageChannelDto input)
    {
        return _appService.UpdateAsync(id, input);
    }
    [HttpDelete]
    public Task DeleteAsync(Guid id)
    {
        return _appService.DeleteAsync(id);
    }
    [HttpGet("find-by-name")]
    public Task<MessageChannelDto?> FindByNameAsync(string name)
    {
        return _appService.FindByNameAsync(name);
    }
}
