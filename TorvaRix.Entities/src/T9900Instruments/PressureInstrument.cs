using System;

namespace TorvaRix.Entities.T9900Instruments
{
    /// <summary>
    /// Represents a 'Pressure' instrument.
    /// </summary>
    [Serializable()]
    public class PressureInstrument : T9900Instrument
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
            get { return this.loop4maSetPoint; }
            set
            {
                // Pressure setpoints accept -40 through 2000, with both ends inclusive.
                if (value < -40 || value > 2000)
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
                // The 20 mA end uses the same bounds as the 4 mA end. The two ends are not
                // compared with each other.
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("Loop20maSetPoint");
                }

                this.loop20maSetPoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 15 - Pressure Bargraph Minimum.
        /// This value is used to scale the bargraph. It sets
        /// the minimum point of the bargraph.
        /// </summary>
        [T9900ParameterMapper(Parameter = 15)]
        public override float BarGraphMinimum
        {
            get { return this.barGraphMinimum; }
            set
            {
                // The bargraph limits share the -40 to 2000 range with the loop setpoints.
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("BarGraphMinimum");
                }

                this.barGraphMinimum = value;
            }
        }

        /// <summary>
        /// T9900Parameter 16 - Pressure Bargraph Maximum.
        /// This value is used to scale the bargraph. It sets
        /// the maximum point of the bargraph.
        /// </summary>
        [T9900ParameterMapper(Parameter = 16)]
        public override float BarGraphMaximum
        {
            get { return this.barGraphMaximum; }
            set
            {
                // The maximum is checked only against the fixed bounds, never against the minimum.
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("BarGraphMaximum");
                }

                this.barGraphMaximum = value;
            }
        }

        /// <summary>
        /// The label is at most 13 characters with no '.'. Null or empty is stored unchecked.
        /// </summary>
        private string customLabel;

        /// <summary>
        /// T9900Parameter 60 - Pressure Custom Label.
        /// Custom label for the PSC. This label is four letters or
        /// digits followed by a null character.
        /// PRESSURE (DEFAULT) == PSI
        /// PRESSURE (DEFAULT) == BAR
        /// PRESSURE (DEFAULT) == MMHG
        /// PRESSURE (DEFAULT) == INHG
        /// </summary>
        [T9900ParameterMapper(Parameter = 60)]
        public string CustomLabel
        {
            get { return this.customLabel; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Padding spaces count toward the length.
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
        /// T9900Parameter 61 - Pressure Calibration Date.
        /// Typically echoes the last date of calibration.
        /// </summary>
        [T9900ParameterMapper(Parameter = 61)]
        public string CalibrationDate
        {
            get { return this.calibrationDate; }
            set
            {
                // This applies the same 13-character, no '.' rule as the other calibration text.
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
        /// T9900Parameter 62 - Pressure Calibration Slope.
        /// Typically around 1. The slope is the same as the value displayed in Diagnostics.
        /// </summary>
        [T9900ParameterMapper(Parameter = 62)]
        public int CalibrationSlope { get; set; }

        /// <summary>
        /// T9900Parameter 63 - Pressure Calibration Offset.
        /// </summary>
        [T9900ParameterMapper(Parameter = 63)]
        public int CalibrationOffset { get; set; }

        /// <summary>
        /// T9900Parameter 64 - Pressure Pressure Units.
        /// </summary>
        [T9900ParameterMapper(Parameter = 64)]
        public PressureUnits PressureUnits { get; set; }

        /// <summary>
        /// T9900Parameter 65 - Pressure Averaging.
        /// This Averaging selection is used to get a
        /// smoother and more stable measurement of Pressure. The analyzer
        /// averages every set of 10 conversions to produce a smoother
        /// mV output.
        /// </summary>
        [T9900ParameterMapper(Parameter = 65)]
        public Average Average { get; set; }

        /// <summary>
        /// T9900Parameter 200 - Pressure Loop 2 4mA Analog Output Setpoint
        /// </summary>
        [T9900ParameterMapper(Parameter = 200)]
        public override float Loop2_4mASetpoint
        {
            get { return this.loop2_4mASetpoint; }
            set
            {
                // The loop 2 setpoints use the same -40 to 2000 range as loop 1.
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("Loop2_4maSetPoint");
                }

                this.loop2_4mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 201 - Pressure Loop 2 20mA Analog Output Setpoint
        /// </summary>
        [T9900ParameterMapper(Parameter = 201)]
        public override float Loop2_20mASetpoint
        {
            get { return this.loop2_20mASetpoint; }
            set
            {
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("Loop2_20maSetPoint");
                }

                this.loop2_20mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 207 - Pressure Loop 3 4mA Analog Output Setpoint
        /// </summary>
        [T9900ParameterMapper(Parameter = 207)]
        public override float Loop3_4mASetpoint
        {
            get { return this.loop3_4mASetpoint; }
            set
            {
                // The loop 3 setpoints use the same range as well.
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("Loop3_4maSetPoint");
                }

                this.loop3_4mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 208 - Pressure Loop 3 20mA Analog Output Setpoint
        /// </summary>
        [T9900ParameterMapper(Parameter = 208)]
        public override float Loop3_20mASetpoint
        {
            get { return this.loop3_20mASetpoint; }
            set
            {
                if (value < -40 || value > 2000)
                {
                    throw new ArgumentException("Loop3_20maSetPoint");
                }

                this.loop3_20mASetpoint = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the PressureInstrument class.
        /// </summary>
        public PressureInstrument()
            : base(MSInstrumentType.Pressure)
        {
            // This value has two spaces, then "PRESSURE", then three spaces, for exactly 13
            // characters. Any extra padding would make the constructor throw.
            this.CustomLabel = "  PRESSURE   ";
            // This string has 13 characters, which is at the limit.
            this.CalibrationDate = "10-20-2011 --";
            this.CalibrationSlope = 1;

            // All loop defaults, 0 for the 4 mA end and 10 for the 20 mA end, lie within -40 to
            // 2000.
            this.Loop4maSetPoint = 0;
            this.Loop20maSetPoint = 10;
            this.Loop2_4mASetpoint = 0;
            this.Loop2_20mASetpoint = 10;
            this.Loop3_4mASetpoint = 0;
            this.Loop3_20mASetpoint = 10;
            // The bargraph defaults of 10 and 0 lie within -40 to 2000.
            this.BarGraphMaximum = 10;
            this.BarGraphMinimum = 0;
        }
    }
}
