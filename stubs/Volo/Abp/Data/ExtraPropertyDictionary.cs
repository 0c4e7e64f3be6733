// Stand-in for ABP's Volo.Abp.Data: extra properties as a dictionary.
using System.Collections.Generic;

namespace Volo.Abp.Data;

public interface IHasExtraProperties
{
    ExtraPropertyDictionary ExtraProperties { get; }
}

public class ExtraPropertyDictionary : Dictionary<string, object>
{
}

public static class HasExtraPropertiesExtensions
{
    public static bool HasProperty(this IHasExtraProperties source, string name) => source.ExtraProperties.ContainsKey(name);

    /// <summary>
    /// The value is stored unchecked; ABP's SetProperty validates it by default.
    /// </summary>
    public static void SetProperty(this IHasExtraProperties source, string name, object value) => source.ExtraProperties[name] = value;
}
