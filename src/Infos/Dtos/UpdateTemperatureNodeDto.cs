/*
 * Update input for a node; without ClientId, it cannot reassign the node's client.
 */
using System;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class UpdateTemperatureNodeDto
    {
        public byte Num { get; set; }

        public string Name { get; set; }

        public int OrderNum { get; set; }

        public string Remark { get; set; }

    }
}
