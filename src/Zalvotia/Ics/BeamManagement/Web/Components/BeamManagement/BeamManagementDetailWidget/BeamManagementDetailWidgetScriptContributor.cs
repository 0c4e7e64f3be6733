/*
 * Adds the beam detail widget's script to a bundle; the DependsOn attribute puts the ECharts
 * helper contributor's files ahead of it in the same bundle.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;

[DependsOn(typeof(EchartsHelperScriptContributor))]
public class BeamManagementDetailWidgetScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/Components/BeamManagement/BeamManagementDetailWidget/Default.cshtml.js");
    }
}
