// Stand-in for ABP's bundling: the host's global script and style bundles, each a list of contributors,
// whose files the layout writes one by one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling;

public abstract class BundleContributor
{
    public virtual void ConfigureBundle(BundleConfigurationContext context)
    {
    }
}

public class BundleConfigurationContext
{
    public List<string> Files { get; } = new();
}

public class AbpBundlingOptions
{
    public List<Type> GlobalScripts { get; } = new();
    public List<Type> GlobalStyles { get; } = new();
}

public class BundleManager : ITransientDependency
{
    private readonly AbpBundlingOptions _options;

    public BundleManager(IOptions<AbpBundlingOptions> options)
    {
        _options = options.Value;
    }

    public IEnumerable<string> GetScriptFiles() => GetFiles(_options.GlobalScripts);

    public IEnumerable<string> GetStyleFiles() => GetFiles(_options.GlobalStyles);

    private static IEnumerable<string> GetFiles(List<Type> contributorTypes)
    {
        var context = new BundleConfigurationContext();
        var contributed = new HashSet<Type>();
        contributorTypes.ForEach(type => Contribute(type, context, contributed));
        return context.Files.Distinct();
    }

    // The contributors in a contributor's [DependsOn] add their files first; each contributor runs once.
    private static void Contribute(Type type, BundleConfigurationContext context, HashSet<Type> contributed)
    {
        if (!contributed.Add(type))
        {
            return;
        }
        foreach (var dependedType in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(attribute => attribute.GetDependedTypes()))
        {
            Contribute(dependedType, context, contributed);
        }
        ((BundleContributor)Activator.CreateInstance(type)).ConfigureBundle(context);
    }
}
