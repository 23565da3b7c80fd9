using Pivot_Table;

var builder = WebApplication.CreateBuilder(args);
// Serves _framework/blazor.web.js in every environment, not only in Development.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
