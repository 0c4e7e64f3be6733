/*
 * Carries the data the beam detail widget renders: the mapped beam view model together with the
 * beam's list of extra property items.
 */
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.ViewModels;
using System.Collections.Generic;

namespace Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;

public class BeamManagementDetailWidgetViewModel
{
    /// <summary>
    /// 梁体工序基础信息
    /// </summary>
    public DetailBeamInfoViewModel ViewModel { get; set; }


    public List<BeamInfoExtraPropertieItemDto> BeamInfoExtraPropertieList { get; set; }
}
