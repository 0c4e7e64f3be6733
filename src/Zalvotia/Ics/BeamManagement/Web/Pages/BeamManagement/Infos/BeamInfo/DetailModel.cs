/*
 * Backs the beam detail page. It binds the beam Id from the request and receives every registered
 * widget config through dependency injection, keeping them for the page to render. The GET handler
 * does no work of its own.
 */
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo;

public class DetailModel : BeamManagementPageModel
{
    /// <summary>
    /// SupportsGet lets Id bind on GET requests, which are otherwise not bound.
    /// </summary>
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    public List<IBeamInfoDetailWidgetComponentConfig> ComponentList;

    public DetailModel(
        IEnumerable<IBeamInfoDetailWidgetComponentConfig> componentList
        )
    {
        // Copies the injected sequence once so the page can enumerate it repeatedly. With no
        // registered configs, the list is empty.
        ComponentList = componentList.ToList();
    }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
