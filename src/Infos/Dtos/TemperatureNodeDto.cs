/*
 * Returned view of a node, with its Id from EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class TemperatureNodeDto : EntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        /// <summary>
        /// Nested copy of the owning client alongside ClientId; as a reference it stays null unless
        /// set.
        /// </summary>
        public TemperatureClientDto Client { get; set; }

        public byte Num { get; set; }

        public string Name { get; set; }

        public int OrderNum { get; set; }

        public string Remark { get; set; }

    }
}
