/*
 * Contract for a beam detail widget: its label, component type and per-beam invocation parameters.
 */
using System;

namespace Zalvotia.Ics.BeamManagement.Web;

public interface IBeamInfoDetailWidgetComponentConfig
{
    string DisplayName { get; set; }
    Type ComponentType { get; set; }
    object GetComponentParams(Guid beamId);
}
