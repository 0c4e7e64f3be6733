// Stand-in for ABP's Volo.Abp.Application.Dtos.
using System.Collections.Generic;
using Volo.Abp.ObjectExtending;

namespace Volo.Abp.Application.Dtos;

public class ExtensibleEntityDto<TKey> : ExtensibleObject
{
    public TKey Id { get; set; }
}

public class ListResultDto<T>
{
    /// <summary>
    /// Items stays null when given null here, unlike ABP, which returns an empty list.
    /// </summary>
    public IReadOnlyList<T> Items { get; set; }

    public ListResultDto(IReadOnlyList<T> items)
    {
        Items = items;
    }
}
