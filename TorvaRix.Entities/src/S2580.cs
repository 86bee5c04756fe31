/*
 * Holds a serializable configuration for one flow sensor: units, averaging, flow thresholds, 4–20
 * mA loop points and trims, output mode, totalizers and identity strings. The constructor picks
 * one of five size-specific sets of thresholds from its S258xType argument and throws for any
 * other type. It passes each constant through CubicMetersPerSecondToMeasurement with the default
 * gal_min unit. The two loop trims are range-checked in their setters. Static helpers split a
 * combined S2580OutputMode into its current-loop and frequency/S3L halves and join them back.
 */
using System;
using System.Collections.Generic;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2580
    {
        public S2591FlowUnits FlowUnits { get; set; }


        public S2591TemperatureUnit TemperatureUnits { get; set; }


        public float KFactor { get; set; }


        public S2591Averaging Averaging { get; set; }


        public float Sensitivity { get; set; }


        public float LowFlowCutOff { get; set; }


        public S2580ReverseFlow ReverseFlow { get; set; }


        /// <summary>
        /// Always returns false; no field or argument affects it.
        /// </summary>
        public bool SupportsTemeratureReadings
        {
            get
            {
                return false;
            }
        }


        public CurrentOutputMode CurrentOutputMode { get; set; }


        public FrequencyS3LOutputMode FrequencyS3LOutputMode { get; set; }


        public float SensitivityReference { get; set; }


        public float SetPoint4mA { get; set; }


        public float SetPoint20mA { get; set; }


        public S2591ErrorCurrent ErrorCurrent { get; set; }

        /// <summary>
        /// Starts at 0, which the setter would reject, until the constructor assigns 4 through
        /// Adjust4mA.
        /// </summary>
        private float mA4Adjust;
        public float Adjust4mA
        {
            get
            {
                return mA4Adjust;
            }
            set
            {
                // Accepts 3.8 to 5.0 inclusive; a rejected value throws ArgumentException and
                // leaves the previous trim stored.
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
                // Accepts 19 to 21 inclusive, with the same throw-and-keep behaviour as Adjust4mA.
                if (value < 19f || value > 21.0f) throw new ArgumentException("Adjust20mA");
                mA20Adjust = value;
            }
        }


        /// <summary>
        /// The constructor does not set this, and setting it does not update CurrentOutputMode or
        /// FrequencyS3LOutputMode; the static helpers below convert between the combined and split
        /// forms.
        /// </summary>
        public S2580OutputMode OutputMode { get; set; }


        public string SensorSerialNumber { get; set; }


        public string SensorPartNumber { get; set; }


        public string BodyMaterial { get; set; }


        public string BodySize { get; set; }


        public float PipeDiameter { get; set; }


        public string SensorOrderNumber { get; set; }


        public string DeviceTag { get; set; }


        public string DevicePasskey { get; set; }



        public double PermanentTotalizer { get; set; }


        public double ResettableTotalizer { get; set; }


        public S258xTotalizerUnit TotalizerUnits { get; set; }

        public float CalFactor { get; set; }


        public float ZeroOffset { get; set; }


        /// <summary>
        /// Sixteen names, each spelled exactly as a property of this class; KFactor, PipeDiameter,
        /// CalFactor, ZeroOffset, the totalizer values and the sensor identity strings are not
        /// listed. Being static, one list is shared by every instance.
        /// </summary>
        public static List<string> jsonTokens = new List<string>()
        {
            "FlowUnits", "TemperatureUnits", "Averaging", "Sensitivity", "SensitivityReference", "LowFlowCutOff", 
            "ReverseFlow", "SetPoint4mA", "SetPoint20mA", "ErrorCurrent", "Adjust4mA", "Adjust20mA", "DeviceTag",
            "DevicePasskey", "TotalizerUnits", "OutputMode"
        };


        public S2580(S258xType s258XType)
        {
            // FlowUnits must be assigned before the switch, because every threshold there is
            // converted with the current FlowUnits; assigning it later would convert with the
            // enum's default value.
            FlowUnits = S2591FlowUnits.gal_min;
            TotalizerUnits = S258xTotalizerUnit.gal;
            TemperatureUnits = S2591TemperatureUnit.Celsius;
            // NaN compares unequal to every number, itself included, so code reading KFactor has
            // to test it with float.IsNaN rather than ==.
            KFactor = float.NaN;

            Averaging = S2591Averaging.Low;
            PipeDiameter = 0.0492506f;
            CurrentOutputMode = CurrentOutputMode.Passive;
            FrequencyS3LOutputMode = FrequencyS3LOutputMode.S3L;

            // Each size stores SetPoint20mA and SensitivityReference from one constant. In the
            // DN25 row Sensitivity is that constant over 20 (0.00443924 / 20 = 0.000221962).
            // LowFlowCutOff is the constant over 500 (0.00000887848).
            switch (s258XType)
            {
                case S258xType.DN25:
                    Sensitivity = 0.000221962f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    LowFlowCutOff = 0.00000887849f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint4mA = 0f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint20mA = 0.004439240f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SensitivityReference = 0.004439240f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    break;
                case S258xType.DN40:
                    Sensitivity = 0.0005519509f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    LowFlowCutOff = 0.00002207778f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint4mA = 0f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint20mA = 0.011038890f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SensitivityReference = 0.011038890f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    break;
                case S258xType.DN50:
                    Sensitivity = 0.000927165f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    LowFlowCutOff = 0.0000370866f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint4mA = 0f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint20mA = 0.018543300f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SensitivityReference = 0.018543300f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    break;
                case S258xType.DN75:
                    Sensitivity = 0.002078128f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    LowFlowCutOff = 0.00008312764f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint4mA = 0f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint20mA = 0.04156256f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SensitivityReference = 0.04156256f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    break;
                case S258xType.DN100:
                    Sensitivity = 0.003631520f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    LowFlowCutOff = 0.000145261f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint4mA = 0f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SetPoint20mA = 0.072630400f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    SensitivityReference = 0.072630400f.CubicMetersPerSecondToMeasurement(FlowUnits);
                    break;
                // Any other S258xType value ends construction here, before the trims, reverse flow
                // and identity defaults are set.
                default:
                    throw new NotSupportedException();
            }

            // Overwrites the switch's converted 4 mA point with a plain 0 in whatever unit
            // FlowUnits names.
            SetPoint4mA = 0;
            // Both trims go through their range-checked setters; 4 and 20 lie inside 3.8–5.0 and
            // 19–21, so these lines do not throw.
            Adjust4mA = 4;
            Adjust20mA = 20;
            ReverseFlow = S2580ReverseFlow.Off;
            ErrorCurrent = S2591ErrorCurrent.mA22;
            DeviceTag = "FlowtraMag XXXX";
            DevicePasskey = "000000";
        }


        /// <summary>
        /// Only S3L_Passive4to20mA and Frequency_Passive4to20mA map to Passive; every other value,
        /// including one outside the named members, maps to Active.
        /// </summary>
        public static CurrentOutputMode GetCurrentOutputModeFromOutputMode(S2580OutputMode s2580OutputMode)
        {

            return s2580OutputMode == S2580OutputMode.S3L_Passive4to20mA ||
                s2580OutputMode == S2580OutputMode.Frequency_Passive4to20mA
                ? CurrentOutputMode.Passive
                : CurrentOutputMode.Active;
        }

        /// <summary>
        /// Only the two Frequency_ modes map to Frequency; anything else falls to S3L.
        /// </summary>
        public static FrequencyS3LOutputMode GetFrequencyS3LOutputModeFromOutputMode(S2580OutputMode s2580OutputMode)
        {

            return s2580OutputMode == S2580OutputMode.Frequency_Passive4to20mA ||
                s2580OutputMode == S2580OutputMode.Frequency_Active4to20mA
                ? FrequencyS3LOutputMode.Frequency
                : FrequencyS3LOutputMode.S3L;
        }


        /// <summary>
        /// Inverse of the two helpers above: any current mode other than Passive counts as Active,
        /// and any frequency mode other than S3L counts as Frequency. For example,
        /// Frequency_Active4to20mA splits into Active and Frequency, which rejoin here as
        /// Frequency_Active4to20mA.
        /// </summary>
        public static S2580OutputMode CombineOutputModes(CurrentOutputMode currentOutputMode, FrequencyS3LOutputMode frequencyS3LOutputMode)
        {
            if (currentOutputMode == CurrentOutputMode.Passive)
            {
                return frequencyS3LOutputMode != FrequencyS3LOutputMode.S3L
                    ? S2580OutputMode.Frequency_Passive4to20mA
                    : S2580OutputMode.S3L_Passive4to20mA;
            }
            else
            {
                return frequencyS3LOutputMode != FrequencyS3LOutputMode.S3L
                    ? S2580OutputMode.Frequency_Active4to20mA
                    : S2580OutputMode.S3L_Active4to20mA;
            }
        }

        private static List<String> sensorModelsThatSupportTemp = new List<string>()
        {
            "3-2580-P-T-010", "3-2580-P-T-020", "3-2580-P-T-030"
        };
    }
}
