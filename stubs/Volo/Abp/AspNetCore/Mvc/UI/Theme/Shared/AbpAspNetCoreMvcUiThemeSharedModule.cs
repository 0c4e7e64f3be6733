// Stand-in for ABP's AbpAspNetCoreMvcUiThemeSharedModule.
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

/// <summary>
/// ABP's module configures the standard global bundles; this one is empty.
/// </summary>
[DependsOn(typeof(AbpAspNetCoreMvcUiModule))]
public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
}
