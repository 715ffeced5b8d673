/*
 * Input for creating a node, including the client it belongs to.
 */
using System;

namespace Zalvotia.Ics.Temperature.Infos.Dtos
{
    [Serializable]
    public class CreateTemperatureNodeDto
    {
        /// <summary>
        /// Set only on create; UpdateTemperatureNodeDto has no ClientId.
        /// </summary>
        public Guid ClientId { get; set; }

        public byte Num { get; set; }

        public string Name { get; set; }

        public int OrderNum { get; set; }

        public string Remark { get; set; }

    }
}
