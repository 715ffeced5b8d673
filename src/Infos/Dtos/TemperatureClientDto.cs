/*
 * Returned view of a client: the same fields as the create/update input plus the Guid Id inherited
 * from EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class TemperatureClientDto : EntityDto<Guid>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public int BeatSeconds { get; set; }

        public int OrderNum { get; set; }

        public string Remark { get; set; }

    }
}
