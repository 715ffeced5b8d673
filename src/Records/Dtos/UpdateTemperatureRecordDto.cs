/*
 * Update input for a reading's time and value; NodeId is not changeable here.
 */
using System;

namespace Zalvotia.Ics.Temperature.Records.Dtos
{
    [Serializable]
    public class UpdateTemperatureRecordDto
    {
        public DateTime RecordTime { get; set; }

        public float Value { get; set; }

    }
}
