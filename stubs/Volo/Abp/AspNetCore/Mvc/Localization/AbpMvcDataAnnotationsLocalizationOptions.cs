// Stand-in for ABP's AbpMvcDataAnnotationsLocalizationOptions: the resource that localizes an assembly's [Display] names.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.AspNetCore.Mvc.Localization;

public class AbpMvcDataAnnotationsLocalizationOptions
{
    public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

    public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
    {
        foreach (var assembly in assemblies)
        {
            AssemblyResources[assembly] = resourceType;
        }
    }
}
