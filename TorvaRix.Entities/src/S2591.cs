/*
 * Holds a serializable flow-sensor configuration with one fixed set of defaults: units, averaging,
 * flow thresholds, loop set points and trims, fluid selection and sensor identity. The two set
 * points and two trims are range-checked in setters that throw ArgumentException. The constructor
 * assigns all four through those setters, so its defaults must stay inside the ranges.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2591
    {
        public S2591FlowUnits FlowUnits { get; set; }


        public S2591TemperatureUnit TemperatureUnits { get; set; }


        public float KFactor { get; set; }


        public S2591Averaging Averaging { get; set; }


        public float Sensitivity { get; set; }


        public float LowFlowCutOff { get; set; }


        public S2591FlowDirection FlowDirection { get; set; }


        public string CurrentFluidConfiguration { get; set; }


        public S2580ReverseFlow ReverseFlow { get; set; }


        private float setPoint4mA;
        public float SetPoint4mA
        {
            get
            {
                return setPoint4mA;
            }
            set
            {
                // Accepts -99999 to 999999 inclusive; a rejected value throws and leaves the old
                // set point stored. SetPoint20mA uses the same bounds.
                if (value < -99999f || value > 999999f) throw new ArgumentException("SetPoint4mA");
                setPoint4mA = value;
            }
        }

        private float setPoint20mA;
        public float SetPoint20mA
        {
            get
            {
                return setPoint20mA;
            }
            set
            {
                if (value < -99999f || value > 999999f) throw new ArgumentException("SetPoint20mA");
                setPoint20mA = value;
            }
        }


        public S2591ErrorCurrent ErrorCurrent { get; set; }

        private float mA4Adjust;
        public float Adjust4mA
        {
            get
            {
                return mA4Adjust;
            }
            set
            {
                // Accepts 3.8 to 5.0 inclusive; the backing field holds 0, outside this range,
                // until the constructor sets 4.
                if (value < 3.8f || value > 5.0f) throw new ArgumentException("Adjust4mA");
                mA4Adjust = value;
            }
        }

        private float mA20Adjust;
        public float Adjust20mA
        {
            get
            {
                return mA20Adjust;
            }
            set
            {
                if (value < 19f || value > 21.0f) throw new ArgumentException("Adjust20mA");
                mA20Adjust = value;
            }
        }


        public string SensorSerialNumber { get; set; }


        public string SensorPartNumber { get; set; }


        public string BodyMaterial { get; set; }


        public string BodySize { get; set; }


        public float PipeDiameter { get; set; }


        public float ReferenceFlow { get; set; }


        public string SensorOrderNumber { get; set; }

        public S2591()
        {
            // FlowUnits is set first because the four flow values below are converted using it;
            // ReferenceFlow and CurrentFluidConfiguration keep their type defaults.
            FlowUnits = S2591FlowUnits.gal_min;
            TemperatureUnits = S2591TemperatureUnit.Celsius;
            Averaging = S2591Averaging.Low;
            ErrorCurrent = S2591ErrorCurrent.mA22;
            // NaN rather than 0, so KFactor must be tested with float.IsNaN.
            KFactor = float.NaN;
            PipeDiameter = 0.052f;
            Sensitivity = 0.000927170f.CubicMetersPerSecondToMeasurement(FlowUnits);
            LowFlowCutOff = 0.0000370870f.CubicMetersPerSecondToMeasurement(FlowUnits);
            SetPoint4mA = 0f.CubicMetersPerSecondToMeasurement(FlowUnits);
            // The converted value must still fall within the setter's -99999 to 999999 range, or
            // construction throws here.
            SetPoint20mA = 0.01854300f.CubicMetersPerSecondToMeasurement(FlowUnits);
            Adjust4mA = 4;
            Adjust20mA = 20;
            ReverseFlow = S2580ReverseFlow.Off;
        }
    }
}
