/*
 * Wires the beam management web layer into an ABP application. Pre-configuration makes data
 * annotation labels localize through BeamManagementResource and adds this assembly as an MVC
 * application part. Configuration then embeds the assembly's static files and registers an
 * AutoMapper-backed object mapper for this module's profiles.
 */
using Zalvotia.Ics.BeamManagement.Localization;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme;
using Zalvotia.Ics.ProjectManagement.Web;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.BeamManagement.Web;

[DependsOn(
    typeof(BeamManagementApplicationContractsModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
)]
[DependsOn(typeof(ProjectManagementWebSharedModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule))]
public class BeamManagementWebSharedModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(BeamManagementResource),
                typeof(BeamManagementWebSharedModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Without this, the Razor pages and view components in this assembly would not be
            // discovered.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(BeamManagementWebSharedModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The embedded files back the script and style paths that this assembly's bundle
            // contributors add.
            options.FileSets.AddEmbedded<BeamManagementWebSharedModule>();
        });

        context.Services.AddAutoMapperObjectMapper<BeamManagementWebSharedModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set, a destination member that has no matching source member fails
            // mapping validation, so each new view model property needs a source member.
            options.AddMaps<BeamManagementWebSharedModule>(validate: true);
        });
    }
}
