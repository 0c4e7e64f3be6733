// Stand-in for ABP's MVC UI modules: MVC with view and data-annotation localization, the pre-configured
// IMvcBuilder actions, and the modules' embedded files served beside the web root.
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc.UI;

public class AbpAspNetCoreMvcUiModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        // An assembly with no registered resource gets a null localizer in this stub, so its
        // display names stay unlocalized; ABP falls back to a default resource or one for the type
        // itself.
        var mvcBuilder = context.Services.AddMvc()
            .AddViewLocalization()
            .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
                localization.AssemblyResources.TryGetValue(type.Assembly, out var resourceType) ? factory.Create(resourceType) : null);
        mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcUiModule).Assembly);
        context.Services.ExecutePreConfiguredActions(mvcBuilder);

        Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpAspNetCoreMvcUiModule>());
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        var environment = context.ServiceProvider.GetRequiredService<IWebHostEnvironment>();
        var fileSets = context.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
        environment.WebRootFileProvider = new CompositeFileProvider(fileSets.Prepend(environment.WebRootFileProvider));
    }
}
