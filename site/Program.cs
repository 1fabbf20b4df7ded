// Builds an Umbraco web host with back office and composers, boots Umbraco, then serves requests.
var builder = WebApplication.CreateBuilder(args);

builder.CreateUmbracoBuilder()
    .AddBackOffice()
    .AddComposers()
    .Build();

var app = builder.Build();

await app.BootUmbracoAsync();

app.UseUmbraco()
    .WithMiddleware(u => u.UseBackOffice())
    .WithEndpoints(u => u.UseBackOfficeEndpoints());

await app.RunAsync();
