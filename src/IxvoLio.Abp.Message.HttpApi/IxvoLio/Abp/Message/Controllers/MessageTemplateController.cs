/*
 * Exposes message template management over HTTP under api/message/template. Every action hands its
 * arguments to the injected IMessageTemplateAppService and returns that task unchanged, so all
 * rules live in the service. Because the controller also implements IMessageTemplateAppService,
 * its signatures must stay in step with that interface.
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
[Route("api/message/template")]
public class MessageTemplateController : MessageController, IMessageTemplateAppService
{
    private readonly IMessageTemplateAppService _appService;

    public MessageTemplateController(IMessageTemplateAppService appService)
    {
        _appService = appService;
    }

    [HttpGet("{id}")]

    public Task<MessageTemplateDto> GetAsync(Guid id)
    {
        return _appService.GetAsync(id);
    }
    [HttpGet]
    public Task<PagedResultDto<MessageTemplateDto>> GetListAsync(MessageTemplateListDto input)
    {
        return _appService.GetListAsync(input);
    }
    [HttpPost]
    public Task<MessageTemplateDto> CreateAsync(CreateOrUpdateMessageTemplateDto input)
    {
        return _appService.CreateAsync(input);
    }
    [HttpPut]
    public Task<MessageTemplateDto> UpdateAsync(Guid id, CreateOrUpdateMessageTemplateDto input)
    {
        return _appService.UpdateAsync(id, input);
    }
    [HttpDelete]
    public Task DeleteAsync(Guid id)
    {
        return _appService.DeleteAsync(id);
    }

    [HttpGet("find-by-code")]
    public Task<MessageTemplateDto?> FindByCodeAsync(string code)
    {
        return _appService.FindByCodeAsync(code);
    }
}
