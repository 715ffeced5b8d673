/*
 * Input for one new reading: its node, time taken and float value.
 */
using System;

namespace Zalvotia.Ics.Temperature.Records.Dtos
{
    [Serializable]
    public class CreateTemperatureRecordDto
    {
        public Guid NodeId { get; set; }

        public DateTime RecordTime { get; set; }

        public float Value { get; set; }

    }
}
