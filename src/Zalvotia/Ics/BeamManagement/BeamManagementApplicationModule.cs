/*
 * Registers this assembly's controllers and its AutoMapper profiles. Both are used when the
 * modules are configured at startup.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.BeamManagement;

/// <summary>
/// The module's application and data side: the app service over BeamManagementDbContext and its HTTP endpoint.
/// </summary>
[DependsOn(
    typeof(BeamManagementApplicationContractsModule),
    typeof(AbpAutoMapperModule)
)]
public class BeamManagementApplicationModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // PreConfigure only queues the action; it runs once MVC's builder exists, and the assembly
        // is added only if no part for it is there yet.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(BeamManagementApplicationModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<BeamManagementApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set, every profile in this assembly is checked when the mapper is
            // built, so an unmapped DTO member fails at startup.
            options.AddMaps<BeamManagementApplicationModule>(validate: true);
        });
    }
}
