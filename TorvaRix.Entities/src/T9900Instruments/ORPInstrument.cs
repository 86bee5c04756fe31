using System;

namespace TorvaRix.Entities.T9900Instruments
{
    /// <summary>
    /// Represents an 'ORP' instrument.
    /// </summary>
    [Serializable()]
    public class ORPInstrument : T9900Instrument
    {
        /// <summary>
        /// T9900Parameter 6 - Loop 4mA Analog Output Setpoint
        /// This value sets the low end of the
        /// analyzer output range. For instance, a CND setpoint of 0
        /// µS/cm for the 4 mA call would be represented as 0. For pH of 0.00
        /// to 14.00, values must be entered as xxxx without the decimal point.
        /// For a setpoint of 7.00 enter 700. The actual value (27.9108#C in the
        /// screen capture) represents the current temperature reading. For
        /// toroidal conductivity, values are entered as x.yz. For example, 2.5
        /// here would be an actual value of 2.50.
        /// </summary>
        [T9900ParameterMapper(Parameter = 6)]
        public override float Loop4maSetPoint
        {
            // This override bounds the 4 mA setpoint to -1999 through 1999, with both ends
            // inclusive.
            get { return this.loop4maSetPoint; }
            set
            {
                // Any value below -1999 or above 1999 throws, and the stored value stays
                // unchanged.
                if (value < -1999 || value > 1999)
                {
                    throw new ArgumentException("Loop4maSetPoint");
                }

                this.loop4maSetPoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 7 - Loop 20mA Analog Output Setpoint.
        /// This value sets the high end of the analyzer output
        /// range. For example, a conductivity output setpoint of 10 µS/cm for
        /// the 20 mA output would be represented by 10. For Distilled mode
        /// enter values as x.yz.
        /// </summary>
        [T9900ParameterMapper(Parameter = 7)]
        public override float Loop20maSetPoint
        {
            get { return this.loop20maSetPoint; }
            set
            {
                // The 20 mA end uses the same bounds as the 4 mA end. Nothing here requires the 20
                // mA value to exceed the 4 mA value.
                if (value < -1999 || value > 1999)
                {
                    throw new ArgumentException("Loop20maSetPoint");
                }

                this.loop20maSetPoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 15 - ORP Bargraph Minimum.
        /// This value is used to scale the bargraph. It sets
        /// the minimum point of the bargraph.
        /// </summary>
        [T9900ParameterMapper(Parameter = 15)]
        public override float BarGraphMinimum
        {
            get { return this.barGraphMinimum; }
            set
            {
                // The upper limit is 1999.9 here, slightly higher than the 1999 used for the loop
                // setpoints. The lower limit is still -1999.
                if (value < -1999 || value > 1999.9f)
                {
                    throw new ArgumentException("BarGraphMinimum");
                }

                this.barGraphMinimum = value;
            }
        }

        /// <summary>
        /// T9900Parameter 16 - ORP Bargraph Maximum.
        /// This value is used to scale the bargraph.
        /// It sets the maximum point of the bargraph.
        /// </summary>
        [T9900ParameterMapper(Parameter = 16)]
        public override float BarGraphMaximum
        {
            get { return this.barGraphMaximum; }
            set
            {
                // The maximum uses the same bounds as the minimum. Nothing here checks the maximum
                // against the minimum.
                if (value < -1999 || value > 1999.9f)
                {
                    throw new ArgumentException("BarGraphMaximum");
                }

                this.barGraphMaximum = value;
            }
        }

        /// <summary>
        /// The ORP label follows the same rules as the other labels: null or empty is kept, and
        /// otherwise at most 13 characters with no '.'.
        /// </summary>
        private string customLabel;

        /// <summary>
        /// T9900Parameter 60 - ORP Custom Label.
        /// Custom label for the PSC. This label is four letters or
        /// digits followed by a null character.
        /// ORP (DEFAULT) == ORP
        /// </summary>
        [T9900ParameterMapper(Parameter = 60)]
        public string CustomLabel
        {
            get { return this.customLabel; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Spaces count toward the length. The padded default set in the constructor
                    // has exactly 13 characters.
                    if (value.Length > 13 || value.Contains("."))
                    {
                        // Max length is 13 characters, contain no '.'
                        throw new ArgumentException("CustomLabel");
                    }
                }

                this.customLabel = value;
            }
        }

        private string calibrationDate;

        /// <summary>
        /// T9900Parameter 61 - ORP Calibration Date.
        /// Typically echoes the last date of calibration.
        /// </summary>
        [T9900ParameterMapper(Parameter = 61)]
        public string CalibrationDate
        {
            get { return this.calibrationDate; }
            set
            {
                // Empty or null skips validation and is stored as given.
                if (!string.IsNullOrEmpty(value))
                {
                    if (value.Length > 13 || value.Contains("."))
                    {
                        // Max length is 13 characters, contain no '.'
                        throw new ArgumentException("CalibrationDate");
                    }
                }

                this.calibrationDate = value;
            }
        }

        /// <summary>
        /// T9900Parameter 62 - ORP Calibration Slope.
        /// Typically around 1. The slope is the same as the value displayed in Diagnostics.
        /// </summary>
        [T9900ParameterMapper(Parameter = 62)]
        public int CalibrationSlope { get; set; }

        /// <summary>
        /// T9900Parameter 63 - ORP Calibration Offset.
        /// </summary>
        [T9900ParameterMapper(Parameter = 63)]
        public int CalibrationOffset { get; set; }

        /// <summary>
        /// T9900Parameter 64 - ORP Calibration Location
        /// This parameter allows the transmitter to account for the temperature
        /// of the final calibration buffer solution when matching to
        /// the grab sample value.
        /// </summary>
        [T9900ParameterMapper(Parameter = 64)]
        public CalibrationLocation CalibrationLocation { get; set; }

        /// <summary>
        /// T9900Parameter 65 - ORP Averaging.
        /// This Averaging selection is used to get a
        /// smoother and more stable measurement of ORP. The analyzer
        /// averages every set of 10 conversions to produce a smoother
        /// mV output.
        /// </summary>
        [T9900ParameterMapper(Parameter = 65)]
        public Average Average { get; set; }

        /// <summary>
        /// Initializes a new instance of the ORPInstrument class.
        /// </summary>
        public ORPInstrument()
            : base(MSInstrumentType.ORP)
        {
            // This value has five spaces, then "ORP", then five spaces, for 13 characters.
            // Trimming or adding padding changes whether it fits the limit.
            this.CustomLabel = "     ORP     ";
            // This default has 13 characters, which is at the length limit.
            this.CalibrationDate = "10-20-2011 --";
            this.CalibrationSlope = 1;

            // These defaults are -999 for the 4 mA end and 1000 for the 20 mA end. They lie within
            // the ±1999 setpoint bounds and the bargraph bounds.
            this.Loop4maSetPoint = -999;
            this.Loop20maSetPoint = 1000;
            this.Loop2_4mASetpoint = -999;
            this.Loop2_20mASetpoint = 1000;
            this.Loop3_4mASetpoint = -999;
            this.Loop3_20mASetpoint = 1000;
            // Both bargraph defaults lie inside -1999 to 1999.9.
            this.BarGraphMinimum = -999;
            this.BarGraphMaximum = 1000;
        }
    }
}
