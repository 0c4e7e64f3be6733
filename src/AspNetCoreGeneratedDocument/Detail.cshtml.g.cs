#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Pages_BeamManagement_Infos_BeamInfo_Detail), @"mvc.1.0.razor-page", @"/Pages/BeamManagement/Infos/BeamInfo/Detail.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Authorization;
    using Zalvotia.Ics.BeamManagement.Localization;
    using Microsoft.AspNetCore.Html;
    using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
    using Volo.Abp.AspNetCore.Mvc.UI.Theming;
    using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;
    using Volo.Abp.AspNetCore.Mvc.UI.Layout;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"f7baa20b72c7c2760ec38cbc232b61d9df6e0dba9c34f9c139935b6ed0ffb370", @"/Pages/BeamManagement/Infos/BeamInfo/Detail.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"12f2ecf13ffdd45d83b0198a52d2bd0972c59a17dc4da1c61d0a1974ddec9fda", @"/Pages/BeamManagement/Infos/BeamInfo/_ViewImports.cshtml")]
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/BeamManagement/Infos/BeamInfo/Detail.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Pages_BeamManagement_Infos_BeamInfo_Detail : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            Layout = ThemeManager.CurrentTheme.GetApplicationLayout(true);
            
#nullable restore
#line (4,2)-(8,5) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
 ViewBag.FluidLayout = true;
    PageLayout.Content.Title = L["BeamInfoDetail"].Value;
    PageLayout.Content.MenuItemName = "BeamManagement.BeamInfoDetail";

#line default
#line hidden
#nullable disable
#nullable restore
#line (10,1)-(11,76) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
string tabElementId = "tab" + Guid.NewGuid().ToString("N"); ;
    Func<int, string> getTableElementTabId = (int i) => $"{tabElementId}-home-tab-{i}";
    Func<int, string> getTableElementPanelId = (int i) => $"{tabElementId}-home-tab-panel-{i}";

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n<ul class=\"nav nav-tabs\" role=\"tablist\">\r\n");
#nullable restore
#line (14,4)-(25,4) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
for (int i = 0; i < Model.ComponentList.Count; i++)
    {
        var componentConfig = Model.ComponentList[i];

#line default
#line hidden
#nullable disable
            WriteLiteral("        <li class=\"nav-item\" role=\"presentation\">\r\n            <button");
            BeginWriteAttribute("class", " class=\"", 1482, "\"", 1524, 2);
            WriteAttributeValue("", 1490, "nav-link", 1490, 8, true);
#nullable restore
#line (17,41)-(17,61) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 1498, i == 0 ? " active" : "", 1498, 26, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("id", "\r\n                    id=\"", 1525, "\"", 1572, 1);
#nullable restore
#line (18,26)-(18,46) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 1551, getTableElementTabId(i), 1551, 21, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("\r\n                    data-bs-toggle=\"tab\"\r\n                    data-bs-target=\"#");
#nullable restore
#line (20,38)-(20,68) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
Write(getTableElementPanelId(i));

#line default
#line hidden
#nullable disable
            WriteLiteral("\"\r\n                    type=\"button\"\r\n                    role=\"tab\"");
            BeginWriteAttribute("aria-controls", "\r\n                    aria-controls=\"", 1748, "\"", 1811, 1);
#nullable restore
#line (22,55)-(22,85) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 1785, getTableElementPanelId(i), 1785, 26, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("aria-selected", "\r\n                    aria-selected=\"", 1812, "\"", 1877, 1);
#nullable restore
#line (23,57)-(23,76) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 1849, i == 0 ? "true" : "false", 1849, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n                ");
#nullable restore
#line (24,16)-(24,42) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
Write(componentConfig.DisplayName);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            </button>\r\n        </li>\r\n");
#nullable restore
#line (26,8)-(26,66) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("</ul>\r\n<div class=\"tab-content\">\r\n");
#nullable restore
#line (28,4)-(38,4) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
for (int i = 0; i < Model.ComponentList.Count; i++)
    {
        var componentConfig = Model.ComponentList[i];

#line default
#line hidden
#nullable disable
            WriteLiteral("        <div");
            BeginWriteAttribute("class", " class=\"", 2118, "\"", 2214, 8);
            WriteAttributeValue("", 2126, "tab-pane", 2126, 8, true);
            WriteAttributeValue(" ", 2134, "fade", 2135, 5, true);
            WriteAttributeValue(" ", 2139, "p-3", 2140, 4, true);
            WriteAttributeValue(" ", 2143, "mb-3", 2144, 5, true);
            WriteAttributeValue(" ", 2148, "border", 2149, 7, true);
            WriteAttributeValue(" ", 2155, "border-top-0", 2156, 13, true);
            WriteAttributeValue(" ", 2168, "rounded-bottom", 2169, 15, true);
#nullable restore
#line (29,117)-(29,135) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 2183, i == 0 ? " show active" : "", 2183, 31, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("id", " id=\"", 2215, "\"", 2246, 1);
#nullable restore
#line (29,136)-(29,162) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 2220, getTableElementPanelId(i), 2220, 26, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" role=\"tabpanel\"");
            BeginWriteAttribute("aria-labelledby", " aria-labelledby=\"", 2263, "\"", 2289, 1);
#nullable restore
#line (30,49)-(30,50) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
WriteAttributeValue("", 2281, getTableElementTabId(i), 2281, 8, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" tabindex=\"0\">\r\n            ");
#nullable restore
#line (31,13)-(31,88) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
Write(await Component.InvokeAsync(componentConfig.ComponentType, componentConfig.GetComponentParams(Model.Id)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n        </div>\r\n");
#nullable restore
#line (33,8)-(33,74) 5 "C:\Projects\ZalvotiaIcsBeamManagement\Zalvotia.Ics.BeamManagement.Web.Shared\Pages\BeamManagement\Infos\BeamInfo\Detail.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\r\n\r\n\r\n\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Volo.Abp.AspNetCore.Mvc.UI.Theming.IThemeManager ThemeManager { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Authorization.IAuthorizationService Authorization { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Localization.IHtmlLocalizer<BeamManagementResource> L { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Volo.Abp.AspNetCore.Mvc.UI.Layout.IPageLayout PageLayout { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.DetailModel> Html { get; private set; }
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.DetailModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.DetailModel>)PageContext?.ViewData;
        public Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.DetailModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
