// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Layout: what a page tells the layout.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout;

public interface IPageLayout
{
    ContentLayout Content { get; }
}

public class ContentLayout
{
    public string Title { get; set; }
    public string MenuItemName { get; set; }
}

public class PageLayout : IPageLayout, IScopedDependency
{
    public ContentLayout Content { get; } = new();
}
