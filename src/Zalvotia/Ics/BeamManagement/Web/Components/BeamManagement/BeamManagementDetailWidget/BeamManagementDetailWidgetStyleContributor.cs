/*
 * Adds the beam detail widget's stylesheet to a bundle and declares no other contributor that it
 * depends on.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;

public class BeamManagementDetailWidgetStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/Components/BeamManagement/BeamManagementDetailWidget/Default.cshtml.css");
    }
}
