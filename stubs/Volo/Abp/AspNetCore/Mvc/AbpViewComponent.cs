// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.AbpViewComponent.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpViewComponent : ViewComponent
{
    public IObjectMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IObjectMapper>();
}
