/*
 * Integration tests that start the host in memory through WebApplicationFactory and call the
 * message HTTP API, passing arguments in the query string. The class fixture shares one host
 * between both tests, so they also share the singleton services' stores.
 */
using System.Net;
using System.Net.Http.Json;
using IxvoLio.Abp.Message.Dtos;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace IxvoLio.Abp.Message.Tests;

public class MessageApiTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient _client = factory.CreateClient(new() { BaseAddress = new("http://localhost/api/message/") });

    [Fact]
    public async Task Channel_is_created_renamed_found_and_deleted()
    {
        var created = await (await _client.PostAsync("channel?name=Email", null)).Content.ReadFromJsonAsync<MessageChannelDto>();
        await _client.PutAsync($"channel?id={created!.Id}&name=Sms", null);
        var found = await _client.GetFromJsonAsync<MessageChannelDto>("channel/find-by-name?name=Sms");
        Assert.Equal(created.Id, found!.Id);
        await _client.DeleteAsync($"channel?id={created.Id}");
        // Deleting the channel this test created leaves the list empty, so the JSON items array is
        // empty.
        Assert.Contains("\"items\":[]", await _client.GetStringAsync("channel"));
    }

    [Fact]
    public async Task Template_is_got_by_id_and_an_unknown_code_finds_none()
    {
        var created = await (await _client.PostAsync("template?code=Welcome&content=Hello", null)).Content.ReadFromJsonAsync<MessageTemplateDto>();
        var got = await _client.GetFromJsonAsync<MessageTemplateDto>($"template/{created!.Id}");
        Assert.Equal("Hello", got!.Content);
        // A lookup with no match returns a null result, which ASP.NET Core sends as 204 No
        // Content.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync("template/find-by-code?code=Unknown")).StatusCode);
    }
}
