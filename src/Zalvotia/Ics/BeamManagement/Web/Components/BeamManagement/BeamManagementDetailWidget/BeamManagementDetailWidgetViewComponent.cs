/*
 * Renders a beam's detail widget. It loads the configured extra property list and the beam's DTO
 * from the app service, then maps the DTO to a detail view model. Any configured extra property
 * the model lacks is set to an empty string, so the view can read every configured field.
 */
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Data;

namespace Zalvotia.Ics.BeamManagement.Web.Components.BeamManagement.BeamManagementDetailWidget;

public class BeamManagementDetailWidgetViewComponent : AbpViewComponent
{
    private readonly ISuperBeamInfoAppService _service;

    public BeamManagementDetailWidgetViewComponent(ISuperBeamInfoAppService service)
    {
        _service = service;
    }

    public async Task<IViewComponentResult> InvokeAsync(Guid beamId)
    {
        // The list is materialized because it is both looped over here and handed to the view.
        var beamInfoExtraPropertieList = (await _service.GetExtraPropertieListAsync()).Items.ToList();

        var dto = await _service.GetAsync(beamId);
        var vm = ObjectMapper.Map<BeamInfoDto, DetailBeamInfoViewModel>(dto);

        // Make sure every configured extra property exists on the view model
        foreach (var item in beamInfoExtraPropertieList)
        {
            // Existing extra property values are kept, and only missing fields get "". An empty
            // configuration list leaves the model unchanged.
            if (!vm.HasProperty(item.Field))
                vm.SetProperty(item.Field, "");
        }


        // The explicit path fixes which Razor file renders the widget.
        return View<BeamManagementDetailWidgetViewModel>(
            "~/Components/BeamManagement/BeamManagementDetailWidget/Default.cshtml",
            new BeamManagementDetailWidgetViewModel
            {
                ViewModel = vm,
                BeamInfoExtraPropertieList = beamInfoExtraPropertieList
            });
    }
}
