// Stand-in for ABP's Volo.Abp.ObjectExtending.ExtensibleObject.
using Volo.Abp.Data;

namespace Volo.Abp.ObjectExtending;

public class ExtensibleObject : IHasExtraProperties
{
    /// <summary>
    /// Unlike ABP's constructor, this stub fills in no extension-property defaults.
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; } = new();
}
