// Stand-in for ABP's Volo.Abp.AutoMapper: one AutoMapper mapper from the modules' profiles, behind IObjectMapper.
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using AutoMapper.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IMapper>(serviceProvider =>
        {
            var options = serviceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
            var configuration = new MapperConfiguration(expression => options.Configurators.ForEach(configure => configure(expression)));
            foreach (var profileType in options.ValidatingProfiles)
            {
                configuration.Internal().AssertConfigurationIsValid(profileType.FullName);
            }
            return configuration.CreateMapper();
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // Builds and validates the maps at start.
        context.ServiceProvider.GetRequiredService<IMapper>();
    }
}

public class AbpAutoMapperOptions
{
    public List<Action<IMapperConfigurationExpression>> Configurators { get; } = new();
    public List<Type> ValidatingProfiles { get; } = new();

    public void AddMaps<TModule>(bool validate = false)
    {
        var assembly = typeof(TModule).Assembly;
        Configurators.Add(expression => expression.AddMaps(assembly));
        if (validate)
        {
            ValidatingProfiles.AddRange(assembly.GetTypes().Where(type => typeof(Profile).IsAssignableFrom(type) && !type.IsAbstract));
        }
    }
}

public class AutoMapperObjectMapper : IObjectMapper
{
    private readonly IMapper _mapper;

    public AutoMapperObjectMapper(IMapper mapper)
    {
        _mapper = mapper;
    }

    /// <summary>
    /// ABP first looks for a registered IObjectMapper&lt;TSource, TDestination&gt;; this goes
    /// straight to AutoMapper.
    /// </summary>
    public TDestination Map<TSource, TDestination>(TSource source) => _mapper.Map<TSource, TDestination>(source);
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    /// <summary>
    /// TContext is ignored here: only the shared IObjectMapper is registered, where ABP registers a
    /// context-specific IObjectMapper&lt;TContext&gt;.
    /// </summary>
    public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
    {
        services.TryAddTransient<IObjectMapper, AutoMapperObjectMapper>();
    }
}
