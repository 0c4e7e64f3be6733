// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.RazorPages.AbpPageModel.
using System;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public Type LocalizationResourceType { get; set; }
    public Type ObjectMapperContext { get; set; }
}
