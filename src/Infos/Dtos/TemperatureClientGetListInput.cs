/*
 * Paged, sorted list query for clients, adding optional Code, Name and free-text Filter criteria.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class TemperatureClientGetListInput : PagedAndSortedResultRequestDto
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Filter { get; set; }
    }
}
