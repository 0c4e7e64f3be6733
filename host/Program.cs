/*
 * Starts the ABP application rooted at BeamManagementHostModule and initializes its modules. It
 * then serves static files, including npm packages under /libs, and maps Razor Pages and
 * controllers.
 */
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Zalvotia.Ics.BeamManagement.Host;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<BeamManagementHostModule>();
var app = builder.Build();
// Runs the modules' initialization, which includes creating the database schema, before any
// request is served.
await abpApplication.InitializeAsync(app.Services);

app.UseStaticFiles();
// Client libraries from npm (package.json) at /libs, where the layout looks for them.
app.UseStaticFiles(new StaticFileOptions
{
    RequestPath = "/libs",
    FileProvider = new PhysicalFileProvider(Directory.CreateDirectory(Path.Combine(app.Environment.ContentRootPath, "node_modules")).FullName)
});
app.UseRouting();
app.MapRazorPages();
app.MapControllers();
app.Run();
