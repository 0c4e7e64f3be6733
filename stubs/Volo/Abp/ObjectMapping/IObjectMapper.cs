// Stand-in for ABP's Volo.Abp.ObjectMapping.IObjectMapper.
namespace Volo.Abp.ObjectMapping;

public interface IObjectMapper
{
    TDestination Map<TSource, TDestination>(TSource source);
}
