// Stand-in for ABP's theming: one theme, whose application layout is Themes/Shared/Layouts/Application.cshtml.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming;

public interface IThemeManager
{
    ITheme CurrentTheme { get; }
}

public interface ITheme
{
    string GetApplicationLayout(bool fallbackToDefault = false);
}

public class ThemeManager : IThemeManager, ITheme, ISingletonDependency
{
    public ITheme CurrentTheme => this;

    public string GetApplicationLayout(bool fallbackToDefault = false) => "~/Themes/Shared/Layouts/Application.cshtml";
}
