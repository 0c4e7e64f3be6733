using System;
using Volo.Abp.ObjectExtending;
using Zalvotia.Ics.BeamManagement.Enums;

namespace Zalvotia.Ics.BeamManagement.Infos;

/// <summary>
/// A stored beam; its extra property values are stored as JSON.
/// </summary>
public class BeamInfo : ExtensibleObject
{
    public Guid Id { get; set; }
    public string ProjectName { get; set; }
    public string UnitProjectName { get; set; }
    public string PartProjectName { get; set; }
    public string Code { get; set; }
    public string BeamType { get; set; }
    public DateTime? PlanTime { get; set; }
    public BeamInfoCurrentState CurrentState { get; set; }
}
