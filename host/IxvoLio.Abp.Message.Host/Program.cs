/*
 * Builds a web host whose services come from the message application and HTTP API modules, then
 * maps and serves their controllers.
 */
using IxvoLio.Abp.Message;
using Volo.Abp.Modularity;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<MessageHostModule>();
var app = builder.Build();
app.MapControllers();
app.Run();

[DependsOn(typeof(MessageApplicationModule), typeof(MessageHttpApiModule))]
public class MessageHostModule : AbpModule;

public partial class Program;
