/*
 * Registers the base beam info view component as a detail widget, with a localized display name.
 */
using Zalvotia.Ics.BeamManagement.Localization;
using Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;
using System;

namespace Zalvotia.Ics.BeamManagement.Web;
public class BeamManagementDetailWidgetBeamInfoDetailWidgetComponentConfig :
    AbstractBeamInfoDetailWidgetComponentConfig<BeamManagementDetailWidgetViewComponent, BeamManagementResource>
{
    public BeamManagementDetailWidgetBeamInfoDetailWidgetComponentConfig(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L["BeamInfo:Base"];
    }

    public override object GetComponentParams(Guid beamId)
    {
        // The anonymous property name must match InvokeAsync's beamId parameter so that the value
        // binds when the component is invoked.
        return new { beamId };
    }
}
