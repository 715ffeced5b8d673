/*
 * Returned view of one reading.
 */
using Zalvotia.Ics.Temperature.Infos.Dtos;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Temperature.Records.Dtos
{
    [Serializable]
    public class TemperatureRecordDto : EntityDto<Guid>
    {
        public Guid NodeId { get; set; }

        /// <summary>
        /// Nested node view, null unless set; it in turn can carry its client.
        /// </summary>
        public TemperatureNodeDto Node { get; set; }

        public DateTime RecordTime { get; set; }

        public float Value { get; set; }

    }
}
