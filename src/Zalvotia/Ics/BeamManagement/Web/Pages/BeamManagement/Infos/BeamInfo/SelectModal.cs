/*
 * Defines the beam selection modal page and the two bundle contributors that supply its scripts
 * and stylesheet. Each contributor's DependsOn places the project tree widget scripts or the zTree
 * styles before the modal's own files. The page model loads nothing on GET and exposes a filter
 * shape whose labels localize through BeamManagementResource.
 */
using Zalvotia.Ics.BeamManagement.Enums;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;
using Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.PartProjectTreeWidget;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree;

namespace Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo;

[DependsOn(
    typeof(PartProjectTreeWidgetScriptContributor)
    )]
public class BeamManagementBeamInfoSelectModalScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/Pages/BeamManagement/Infos/BeamInfo/SelectModal.js");
        // This file is listed after SelectModal.js, so the helper script comes second in the
        // bundle.
        context.Files.Add("/Pages/BeamManagement/Infos/BeamInfo/SelectModal.helper.js");
    }
}

[DependsOn(
    typeof(zTreeStyleContributor)
    )]
public class BeamManagementBeamInfoSelectModalStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/Pages/BeamManagement/Infos/BeamInfo/SelectModal.css");
    }
}

public class SelectModalModel : BeamManagementPageModel
{
    public BeamInfoFilterInput BeamInfoFilter { get; set; }

    /// <summary>
    /// Completes at once, without reading input or loading beams.
    /// </summary>
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

    /// <summary>
    /// Each field is nullable, so the code, the beam type or the current state can each be left
    /// empty in the filter form.
    /// </summary>
    public class BeamInfoFilterInput
    {
        [Display(Name = "BeamInfoCode")]
        [FormControlSize(AbpFormControlSize.Small)]
        public string? Code { get; set; }

        [Display(Name = "BeamInfoBeamType")]
        [FormControlSize(AbpFormControlSize.Small)]
        public string? BeamType { get; set; }

        [Display(Name = "BeamInfoCurrentState")]
        [FormControlSize(AbpFormControlSize.Small)]
        public BeamInfoCurrentState? CurrentState { get; set; }
    }
}
