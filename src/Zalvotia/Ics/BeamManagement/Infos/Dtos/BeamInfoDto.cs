/*
 * Beam data returned to callers, mapped from BeamInfo by member name. The extra properties come
 * through the base class, and PlanTime is null when no plan is set.
 */
using System;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.BeamManagement.Enums;

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

public class BeamInfoDto : ExtensibleEntityDto<Guid>
{
    public string ProjectName { get; set; }
    public string UnitProjectName { get; set; }
    public string PartProjectName { get; set; }
    public string Code { get; set; }
    public string BeamType { get; set; }
    public DateTime? PlanTime { get; set; }
    public BeamInfoCurrentState CurrentState { get; set; }
}
