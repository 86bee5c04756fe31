/*
 * Plain data: PPM and temperature readings at the 100 percent and 0 percent points.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2610SatResult
    {
        public float PPM100Percent { get; set; }
        public float Temp100Percent { get; set; }
        public float PPM0Percent { get; set; }
        public float Temp0Percent { get; set; }
    }
}
