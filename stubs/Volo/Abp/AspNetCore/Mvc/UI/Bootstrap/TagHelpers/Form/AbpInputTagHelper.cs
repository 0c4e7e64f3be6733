// Stand-in for ABP's abp-input tag helper: a Bootstrap form control for asp-for (a select for an enum), labelled
// with the label attribute or the localized display name, sized by the property's FormControlSize.
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public enum AbpFormControlSize
{
    Default,
    Small
}

[AttributeUsage(AttributeTargets.Property)]
public class FormControlSizeAttribute : Attribute
{
    public AbpFormControlSize Size { get; }

    public FormControlSizeAttribute(AbpFormControlSize size)
    {
        Size = size;
    }
}

[HtmlTargetElement("abp-input", TagStructure = TagStructure.WithoutEndTag)]
public class AbpInputTagHelper : TagHelper
{
    [HtmlAttributeName("asp-for")]
    public ModelExpression AspFor { get; set; }

    public string Label { get; set; }

    public string Type { get; set; }

    [HtmlAttributeName("readonly")]
    public bool IsReadonly { get; set; }

    [HtmlAttributeName("disabled")]
    public bool IsDisabled { get; set; }

    [HtmlAttributeName("floating-label")]
    public bool FloatingLabel { get; set; }

    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        var metadata = AspFor.Metadata;
        var small = (metadata as DefaultModelMetadata)?.Attributes.Attributes.OfType<FormControlSizeAttribute>().FirstOrDefault()?.Size == AbpFormControlSize.Small;
        var id = TagBuilder.CreateSanitizedId(AspFor.Name, "_");
        var labelText = Label ?? metadata.DisplayName ?? metadata.PropertyName;

        // ABP renders through ASP.NET Core's input tag helper; this stub builds the tag by hand,
        // so it emits no data-val validation attributes and no validation message span.
        var input = new TagBuilder(metadata.IsEnum ? "select" : "input");
        input.Attributes["id"] = id;
        input.Attributes["name"] = AspFor.Name;
        if (metadata.IsEnum)
        {
            input.AddCssClass(small ? "form-select form-select-sm" : "form-select");
            input.InnerHtml.AppendHtml("<option value=\"\"></option>");
            foreach (var item in metadata.EnumGroupedDisplayNamesAndValues)
            {
                var option = new TagBuilder("option");
                option.Attributes["value"] = item.Value;
                option.InnerHtml.Append(item.Key.Name);
                input.InnerHtml.AppendHtml(option);
            }
        }
        else
        {
            input.TagRenderMode = TagRenderMode.SelfClosing;
            input.AddCssClass(small ? "form-control form-control-sm" : "form-control");
            input.Attributes["type"] = Type ?? (metadata.DataTypeName == "Date" ? "date" : "text");
            input.Attributes["value"] = AspFor.Model is DateTime date ? date.ToString("yyyy-MM-dd") : AspFor.Model?.ToString();
            input.Attributes["placeholder"] = labelText;
        }
        if (IsReadonly)
        {
            input.Attributes["readonly"] = "readonly";
        }
        if (IsDisabled)
        {
            input.Attributes["disabled"] = "disabled";
        }

        var label = new TagBuilder("label");
        label.Attributes["for"] = id;
        label.InnerHtml.Append(labelText);

        output.TagName = "div";
        output.TagMode = TagMode.StartTagAndEndTag;
        output.Attributes.SetAttribute("class", FloatingLabel ? "form-floating mb-3" : "mb-3");
        output.Content.AppendHtml(FloatingLabel ? input : label).AppendHtml(FloatingLabel ? label : input);
    }
}
