/*
 * Plain serializable record of per-sensor data with no logic: SensorDataSerialNumber and
 * SensorDataPatNumber strings, pH slope, offset and limits, and temperature offset and limits. It
 * also holds factory, glass and junction impedances, usage time, ORP slope, offset and limits, and
 * a slope and y-intercept. Every member is an auto-property, so nothing checks ranges or agreement
 * between the groups.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable()]
    public class S2751SensorData
    {
        public string SensorDataSerialNumber { get; set; }
        public string SensorDataPatNumber { get; set; }

        public float SensorDatapHSlope { get; set; }
        public float SensorDatapHOffset { get; set; }
        public float SensorDataTemperatureOffset { get; set; }
        public float SensorDataFactoryImpedance { get; set; }
        public int SensorDataUsageTime { get; set; }
        public float SensorDataMinimumpH { get; set; }
        public float SensorDataMaximumpH { get; set; }
        public float SensorDataMinimumTemperature { get; set; }
        public float SensorDataMaximumTemperature { get; set; }
        public float SensorImpedanceGlass { get; set; }
        public float SensorImpedanceJunction { get; set; }

        public float SensorDataORPSlope { get; set; }
        public float SensorDataORPOffset { get; set; }
        public float SensorDataMinimumORP { get; set; }
        public float SensorDataMaximumORP { get; set; }

        public float SensorDataYIntercept { get; set; }
        public float SensorDataSlope { get; set; }

    }
}
