/*
 * Sets up the host for the web and application modules: a SQLite database for
 * BeamManagementDbContext, the detail widget's and select modal's scripts and styles in the global
 * bundles, and the schema at start. ConfigureServices only registers these;
 * OnApplicationInitialization runs after the container is built and creates the tables.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;
using Zalvotia.Ics.BeamManagement.EntityFrameworkCore;
using Zalvotia.Ics.BeamManagement.Web;
using Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;
using Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo;

namespace Zalvotia.Ics.BeamManagement.Host;

[DependsOn(
    typeof(BeamManagementWebSharedModule),
    typeof(BeamManagementApplicationModule)
)]
public class BeamManagementHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The connection string is read when a context is resolved, not when it is registered, so
        // a value set later in configuration is still used.
        context.Services.AddDbContext<BeamManagementDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));

        Configure<AbpBundlingOptions>(options =>
        {
            options.GlobalScripts.Add(typeof(BeamManagementDetailWidgetScriptContributor));
            options.GlobalScripts.Add(typeof(BeamManagementBeamInfoSelectModalScriptContributor));
            options.GlobalStyles.Add(typeof(BeamManagementDetailWidgetStyleContributor));
            options.GlobalStyles.Add(typeof(BeamManagementBeamInfoSelectModalStyleContributor));
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // The context is scoped, so it is resolved from a new scope that is disposed once the
        // schema exists.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated builds the tables from the model only when the database has none; it
        // leaves an existing database as it is, even if the model has changed.
        scope.ServiceProvider.GetRequiredService<BeamManagementDbContext>().Database.EnsureCreated();
    }
}
