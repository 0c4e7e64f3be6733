/*
 * Order matters here. The connection string and the extra registrations must be set before the
 * host is built. Seeding can only happen after base.CreateHost, whose module initialization has
 * created the tables. Disposal stops the host first and then deletes the file.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Zalvotia.Ics.BeamManagement.EntityFrameworkCore;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Web;
using Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;

namespace Zalvotia.Ics.BeamManagement.Tests;

/// <summary>
/// The example host on its own SQLite file, with two beams and two extra-property definitions stored, and
/// this assembly's CallerBeamInfoDetailWidgetComponentConfig registered by ABP's convention as a caller's module would have it.
/// </summary>
public class BeamManagementHostFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// These are static, so tests can name the seeded beams without the factory instance; they are
    /// new on each run.
    /// </summary>
    public static readonly Guid FullBeamId = Guid.NewGuid();
    public static readonly Guid PartialBeamId = Guid.NewGuid();

    /// <summary>
    /// Each factory instance gets a new file name, so runs never share a database.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Replaces the "Default" connection string, which the host module reads when it resolves
        // the context.
        builder.UseSetting("ConnectionStrings:Default", "Data Source=" + _databasePath);
        builder.ConfigureServices(services => services.AddAssemblyOf<BeamManagementHostFactory>());
    }

    protected override IHost CreateHost(IHostBuilder builder)
    {
        // Builds and starts the host; its initialization runs EnsureCreated, so the tables exist
        // before anything is added below.
        var host = base.CreateHost(builder);
        // The context is scoped and needs its own scope, which is disposed after SaveChanges.
        using var scope = host.Services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<BeamManagementDbContext>();
        dbContext.BeamInfoExtraProperties.Add(new BeamInfoExtraPropertie { Field = "Length", Title = "Length (m)", DataType = "number" });
        dbContext.BeamInfoExtraProperties.Add(new BeamInfoExtraPropertie { Field = "Concrete", Title = "Concrete grade", DataType = "text" });
        // The extra values are added to the dictionary the beam already has. Length is a double
        // here and is read back from JSON, which the page shows as 32.6.
        dbContext.BeamInfos.Add(new BeamInfo
        {
            Id = FullBeamId, ProjectName = "Line 5", UnitProjectName = "Bridge 2", PartProjectName = "Span 7", Code = "B-0701",
            BeamType = "T-beam", PlanTime = new DateTime(2026, 3, 1), CurrentState = BeamInfoCurrentState.InProduction,
            ExtraProperties = { ["Length"] = 32.6, ["Concrete"] = "C50" }
        });
        // This beam has no PlanTime and no Concrete value, so the detail page shows those two
        // fields empty, while the Length field is filled with 30.
        dbContext.BeamInfos.Add(new BeamInfo
        {
            Id = PartialBeamId, ProjectName = "Line 5", UnitProjectName = "Bridge 3", PartProjectName = "Span 8", Code = "B-0802",
            BeamType = "Box girder", CurrentState = BeamInfoCurrentState.NotStarted, ExtraProperties = { ["Length"] = 30 }
        });
        // One SaveChanges stores the definitions and both beams together.
        dbContext.SaveChanges();
        return host;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // The file is deleted only after the host has been disposed.
        File.Delete(_databasePath);
    }
}

/// <summary>
/// Serves as the caller's localization resource. No texts are registered for it, and the tests
/// expect the key itself as the tab name.
/// </summary>
public class CallerResource
{
}

/// <summary>
/// Adds a second tab to the detail widget that renders BeamManagementDetailWidgetViewComponent, the
/// same component the base tab uses.
/// </summary>
public class CallerBeamInfoDetailWidgetComponentConfig : AbstractBeamInfoDetailWidgetComponentConfig<BeamManagementDetailWidgetViewComponent, CallerResource>
{
    public CallerBeamInfoDetailWidgetComponentConfig(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L["Caller:Tab"];
    }

    /// <summary>
    /// Passes the beam id under the name beamId.
    /// </summary>
    public override object GetComponentParams(Guid beamId) => new { beamId };
}
