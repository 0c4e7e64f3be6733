/*
 * Base for beam detail widget configs. The constructor resolves a string localizer for TResource
 * from the service provider and records TComponent as the component type. Subclasses set
 * DisplayName and build the per-beam parameters. IScopedDependency has ABP register each config as
 * scoped.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;
using System;

namespace Zalvotia.Ics.BeamManagement.Web;

public abstract class AbstractBeamInfoDetailWidgetComponentConfig<TComponent, TResource> :
    IBeamInfoDetailWidgetComponentConfig,
    IScopedDependency
{
    public IStringLocalizer L;

    public string DisplayName { get; set; }
    public Type ComponentType { get; set; }


    public AbstractBeamInfoDetailWidgetComponentConfig(IServiceProvider serviceProvider)
    {
        var localizerFactory = serviceProvider.GetRequiredService<IStringLocalizerFactory>();
        L = localizerFactory.Create<TResource>();
        ComponentType = typeof(TComponent);
    }

    /// <summary>
    /// Returns the arguments that are passed to ComponentType when it is invoked for the given
    /// beam.
    /// </summary>
    public abstract object GetComponentParams(Guid beamId);
}
