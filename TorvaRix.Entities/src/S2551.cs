/*
 * Holds the configuration of a flow sensor: pipe size, a K-factor in pulses per liter or per
 * gallon, flow and time units, averaging, sensitivity and noise-frequency settings, and the 4 mA
 * and 20 mA setpoints in the user's flow units. Numeric properties validate their input when set,
 * except LowFlowCutoff, which clamps. SensorMax picks a flow ceiling from a table of pipe
 * diameters. The static conversion method turns a setpoint in the chosen flow and time units into
 * liters per time, then applies the K-factor, the time base and a final 0.01 scale, reading every
 * unit setting from the sensor passed in.
 */
using System;
using System.Collections.Generic;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2551
    {
        #region Fields

        private float pipeId;
        private float kFactor;
        private float setPoint4mA;
        private float setPoint20mA;
        private float lowFlowCutoff;

        #endregion Fields

        #region Properties

        public S255XFlowUnits FlowUnits { get; set; }

        public S255XTimeBase TimeBase { get; set; }

        public float PipeId
        {
            get
            {
                return this.pipeId;
            }
            set
            {
                // Accepts 0.01 to 5000 inclusive, in PipeIdUnit. The conversion method treats Inch
                // values as inches and any other unit as millimetres.
                if (value < .01f || value > 5000f)
                {
                    throw new ArgumentException("PipeId");
                }
                this.pipeId = value;
            }
        }

        public S255XPipeIdUnit PipeIdUnit { get; set; }

        public float KFactor
        {
            get
            {
                return this.kFactor;
            }
            set
            {
                // Accepts 0.0001 to 999999.1 inclusive. The conversion reads it as pulses per
                // liter, or as pulses per gallon when KFactorUnits is PulsesGallon.
                if (value < .0001f || value > 999999.1)
                {
                    throw new ArgumentException("KFactor");
                }
                this.kFactor = value;
            }
        }

        public S255XKFactorUnits KFactorUnits { get; set; }

        public float SetPoint4mA
        {
            get
            {
                return this.setPoint4mA;
            }
            set
            {
                // This is a range check only; the value stays in the user's flow units and is not
                // converted here.
                if (value < -99999f || value > 999999f)
                {
                    throw new ArgumentException("SetPoint4mA");
                }
                this.setPoint4mA = value;
            }
        }

        public float SetPoint20mA
        {
            get
            {
                return this.setPoint20mA;
            }
            set
            {
                if (value < -99999f || value > 999999f)
                {
                    throw new ArgumentException("SetPoint20mA");
                }
                this.setPoint20mA = value;
            }
        }

        public S255XAverageing Averageing { get; set; }

        public S255XSensitivity Sensitivity { get; set; }

        public NoiseFreq NoiseFreq { get; set; }

        public float LowFlowCutoff
        {
            get
            {
                return this.lowFlowCutoff;
            }
            set
            {
                // Out-of-range values are clamped to 0 or 100 instead of throwing, so any input is
                // accepted.
                if (value < 0f)
                {
                    value = 0f;
                }
                if (value > 100f)
                {
                    value = 100f;
                }

                this.lowFlowCutoff = value;
            }
        }

        public S255xSensorType S255xSensorType { get; set; }

        public string SensorType
        {
            get
            {
                // The text comes from the GetDescription extension on S255xSensorType, and this
                // property has no setter of its own.
                return this.S255xSensorType.GetDescription();
            }
        }

        public string SerialNumber { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// PipeId and KFactor go through their validating setters, so these defaults must stay
        /// inside their ranges.
        /// </summary>
        public S2551()
        {
            this.FlowUnits = S255XFlowUnits.Meters;
            this.TimeBase = S255XTimeBase.Sec;
            this.PipeIdUnit = S255XPipeIdUnit.mm;
            this.KFactorUnits = S255XKFactorUnits.PulsesLiter;
            this.PipeId = 44f;
            this.KFactor = 65.7667f;
            this.SetPoint4mA = 0.000f;
            this.SetPoint20mA = 5.000f;
            this.Averageing = S255XAverageing.fourteen;
            this.Sensitivity = S255XSensitivity.TwentyFive;
            this.NoiseFreq = NoiseFreq.Hz60;
            this.LowFlowCutoff = 0.01f;
        }

        #endregion Constructors

        #region Methods

        public float SensorMin()
        {
            return 0f;
        }

        /// <summary>
        /// Walks ascending PipeId thresholds and returns the ceiling for the first one the diameter
        /// does not exceed. For example, 1.0 passes 0.9825 and stops at 1.3075, giving 140. PipeId
        /// is compared as stored, whatever PipeIdUnit is, and anything above 21.981, including the
        /// default 44, falls through to 100.
        /// </summary>
        public float SensorMax()
        {
            if (this.PipeId <= .564f)
            {
                return 30f;
            }
            if (this.PipeId <= .763f)
            {
                return 50f;
            }
            if (this.PipeId <= .9825f)
            {
                return 80f;
            }
            if (this.PipeId <= 1.3075)
            {
                return 140f;
            }
            if (this.PipeId <= 1.533f)
            {
                return 190f;
            }
            if (this.PipeId <= 1.980f)
            {
                return 320f;
            }
            if (this.PipeId <= 2.3675f)
            {
                return 455f;
            }
            if (this.PipeId <= 2.953f)
            {
                return 705f;
            }
            if (this.PipeId <= 3.4235f)
            {
                return 950f;
            }
            if (this.PipeId <= 3.892f)
            {
                return 1225f;
            }
            if (this.PipeId <= 4.37f)
            {
                return 1545f;
            }
            if (this.PipeId <= 4.892f)
            {
                return 1935f;
            }
            if (this.PipeId <= 7.7535f)
            {
                return 4860f;
            }
            if (this.PipeId <= 9.7345f)
            {
                return 7660f;
            }
            if (this.PipeId <= 11.5915f)
            {
                return 10860f;
            }
            if (this.PipeId <= 12.7415f)
            {
                return 13120f;
            }
            if (this.PipeId <= 14.5765f)
            {
                return 17170f;
            }
            if (this.PipeId <= 16.4115f)
            {
                return 21765f;
            }
            if (this.PipeId <= 18.2785)
            {
                return 27000f;
            }
            if (this.PipeId <= 21.9810f)
            {
                return 39045f;
            }
            return 100f;
        }

        public double SetPoint4maConverted { get; set; }
        public double SetPoint20maConverted { get; set; }

        /// <summary>
        /// Returns the number of seconds in one unit of the time base; values other than Sec, Min,
        /// Hour and Day throw.
        /// </summary>
        public static int ConvertTimebaseToSeconds(S255XTimeBase timebase)
        {
            switch (timebase)
            {
                case S255XTimeBase.Sec:
                    return 1;
                case S255XTimeBase.Min:
                    return 60;
                case S255XTimeBase.Hour:
                    return 3600;
                case S255XTimeBase.Day:
                    return 86400;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Returns liters per unit for the volume units. Meters, Feet and Meters3 return 0 because
        /// the caller converts those itself and never reaches this method with them.
        /// </summary>
        private static float FlowRateConversion(S255XFlowUnits flowUnit)
        {
            switch (flowUnit)
            {
                case S255XFlowUnits.Meters:
                case S255XFlowUnits.Feet:
                case S255XFlowUnits.Meters3:
                    return 0;
                case S255XFlowUnits.Liter:
                    return 1;
                case S255XFlowUnits.Feet3:
                    return 28.316847f;
                case S255XFlowUnits.USGal:
                    return 3.7854118f;
                case S255XFlowUnits.ImpGal:
                    return 4.545960f;
                case S255XFlowUnits.AcreInches:
                    return 102790.15f;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Reads every unit setting from sensor. With the defaults (5 m/s, 44 mm pipe, 65.7667
        /// pulses per liter, seconds), the radius is 0.022 m and the area about 0.0015205 m². That
        /// gives about 7.6025 L/s, about 500 after the K-factor, and about 5.0 after the 0.01
        /// scale.
        /// </summary>
        public static float ConvertUserSeletedUnitMeasurementToBaseSensorUnitMesurement(float setPoint,
                                                                                        S2551 sensor)
        {
            var tmpVal = setPoint;
            if (sensor.FlowUnits == S255XFlowUnits.Meters || sensor.FlowUnits == S255XFlowUnits.Feet)
            {
                // Feet per time is first turned into meters per time.
                tmpVal /= sensor.FlowUnits == S255XFlowUnits.Feet ? 3.28084f : 1;
                var diameter = sensor.PipeIdUnit == S255XPipeIdUnit.Inch ? sensor.PipeId * 25.4f : sensor.PipeId;
                // Multiplying millimetres by 0.0005 divides by 1000 and by 2, so from here
                // diameter holds the radius in meters and the next line computes πr² in square
                // meters.
                diameter *= 0.0005f;
                var crossSection = diameter * diameter * 3.14159f;
                tmpVal *= crossSection;
                // Velocity times area gives cubic meters per time, and multiplying by 1000 turns
                // that into liters.
                tmpVal *= 1000;
            }
            else if (sensor.FlowUnits == S255XFlowUnits.Meters3)
            {
                // Converts cubic meters to liters.
                tmpVal *= 1000;
            }
            else
            {
                tmpVal *= FlowRateConversion(sensor.FlowUnits);
            }

            var kFactor = sensor.KFactor;
            if (sensor.KFactorUnits == S255XKFactorUnits.PulsesGallon)
            {
                // Dividing pulses per gallon by 3.784118 gives pulses per liter, matching the
                // liters computed above.
                kFactor /= 3.784118f;
            }
            tmpVal *= kFactor;

            // The list is indexed by the enum's integer value, so Sec, Min, Hour and Day must be 0
            // through 3 in that order; any other value makes the list indexer throw an
            // out-of-range exception.
            var timebaseMutiplierList = new List<float> {1, 1f / 60f, 1f / 3600f, 1f / 86400f};
            tmpVal *= timebaseMutiplierList[(int) sensor.TimeBase];

            tmpVal *= 0.01f;
            return tmpVal;
        }

        #endregion Methods
    }
}
