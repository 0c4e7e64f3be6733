/*
 * Base class for this module's Razor page models; it sets their localizer resource to
 * BeamManagementResource and their object mapper context to this web module.
 */
using Zalvotia.Ics.BeamManagement.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.BeamManagement.Web.Pages;

public abstract class BeamManagementPageModel : AbpPageModel
{
    protected BeamManagementPageModel()
    {
        LocalizationResourceType = typeof(BeamManagementResource);
        ObjectMapperContext = typeof(BeamManagementWebSharedModule);
    }
}
