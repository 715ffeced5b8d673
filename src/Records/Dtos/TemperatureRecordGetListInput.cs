/*
 * Paged, sorted query for readings, optionally narrowed by client, by node, or by both; it has no
 * time-range filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Temperature.Records.Dtos
{
    [Serializable]
    public class TemperatureRecordGetListInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 客户端ID
        /// </summary>
        public Guid? ClientId { get; set; }

        /// <summary>
        /// 节点ID
        /// </summary>
        public Guid? NodeId { get; set; }

    }
}
