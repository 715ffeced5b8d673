/*
 * One input shape serves both creating and updating a client, unlike nodes, which use separate
 * create and update types.
 */
using System;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class CreateUpdateTemperatureClientDto
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public int BeatSeconds { get; set; }

        public int OrderNum { get; set; }

        public string Remark { get; set; }

    }
}
