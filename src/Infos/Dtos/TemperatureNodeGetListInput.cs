/*
 * Paged, sorted list query for nodes, optionally narrowed to one client, by name or by a free-text
 * filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class TemperatureNodeGetListInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 客户端ID
        /// </summary>
        public Guid? ClientId { get; set; }

        public string Name { get; set; }

        public string Filter { get; set; }

    }
}
