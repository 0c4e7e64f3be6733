/*
 * Holds the read-only beam fields shown on the detail view, filled from BeamInfoDto by the
 * module's AutoMapper profile.
 */
using Zalvotia.Ics.BeamManagement.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.ViewModels;

public class DetailBeamInfoViewModel : ExtensibleObject
{
    /// <summary>
    /// Display names are localization keys; the project, unit project and part project names reuse
    /// the corresponding Id keys as their labels.
    /// </summary>
    [Display(Name = "BeamInfoProjectId")]
    public string ProjectName { get; set; }
    [Display(Name = "BeamInfoUnitProjectId")]
    public string UnitProjectName { get; set; }
    [Display(Name = "BeamInfoPartProjectId")]
    public string PartProjectName { get; set; }
    [Display(Name = "BeamInfoCode")]
    public string Code { get; set; }
    [Display(Name = "BeamInfoBeamType")]
    public string BeamType { get; set; }
    /// <summary>
    /// Marks the value as a date, so MVC formats it as a date rather than a date and time.
    /// </summary>
    [DataType(DataType.Date)]
    [Display(Name = "BeamInfoPlanTime")]
    public DateTime? PlanTime { get; set; }
    [Display(Name = "BeamInfoCurrentState")]
    public BeamInfoCurrentState CurrentState { get; set; }
}
