// Stand-in for the DTO bases of Volo.Abp.Ddd.Application.Contracts (not served here).
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos
{
    /// <summary>
    /// A DTO that carries the id of its entity.
    /// </summary>
    public abstract class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    /// <summary>
    /// A list input that asks for one page in a given order.
    /// </summary>
    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; }

        public string Sorting { get; set; }
    }

    /// <summary>
    /// A list result, unpaged.
    /// </summary>
    public class ListResultDto<T>
    {
        public IReadOnlyList<T> Items { get; set; }
    }

    /// <summary>
    /// One page of a list, with the count of all items.
    /// </summary>
    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }
}
