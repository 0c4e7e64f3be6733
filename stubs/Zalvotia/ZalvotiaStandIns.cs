// Stand-ins for Zalvotia's other packages, which are not served: modules with no configuration and bundle
// contributors with no files (the part project tree is not rebuilt).
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme
{
    public class ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
    }
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts
{
    public class EchartsHelperScriptContributor : BundleContributor
    {
    }
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree
{
    public class zTreeStyleContributor : BundleContributor
    {
    }
}

namespace Zalvotia.Ics.ProjectManagement.Web
{
    public class ProjectManagementWebSharedModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.ProjectManagement.Web.Components.ProjectManagement.PartProjectTreeWidget
{
    public class PartProjectTreeWidgetScriptContributor : BundleContributor
    {
    }
}
