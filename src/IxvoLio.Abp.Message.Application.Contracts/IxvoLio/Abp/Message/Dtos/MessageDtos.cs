/*
 * Data shapes for message channels and templates: each read DTO extends its create/update input
 * with an Id, so the CRUD base can copy input properties straight onto it. The list, send and
 * user-message types have no members.
 */
namespace IxvoLio.Abp.Message.Dtos;

public class CreateOrUpdateMessageChannelDto
{
    public string Name { get; set; } = "";
}

public class MessageChannelDto : CreateOrUpdateMessageChannelDto
{
    public Guid Id { get; set; }
}

public class CreateOrUpdateMessageTemplateDto
{
    public string Code { get; set; } = "";

    public string Content { get; set; } = "";
}

public class MessageTemplateDto : CreateOrUpdateMessageTemplateDto
{
    public Guid Id { get; set; }
}

public enum MessageReadState
{
    UnRead,
    Read
}

public class MessageChannelListDto;

public class MessageTemplateListDto;

public class MessageSendRequestDto;

public class MessageSendResponseDto;

public class UserMessageDto;

public class UserMessageListDto;
