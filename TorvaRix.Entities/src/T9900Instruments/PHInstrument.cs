using System;

namespace TorvaRix.Entities.T9900Instruments
{
    /// <summary>
    /// Represents a 'PH' instrument.
    /// </summary>
    [Serializable()]
    public class PHInstrument : T9900Instrument
    {
        /// <summary>
        /// These loop source fields decide which range the matching setpoint setters apply below.
        /// </summary>
        private int loop1Source;

        /// <summary>T9900Parameter 12 - Loop 1 Custom Source.</summary>
        [T9900ParameterMapper(Parameter = 12)]
        public override int Loop1Source
        {
            get { return this.loop1Source; }
            // Changing the source does not re-check setpoints that are already stored. A setpoint
            // valid under one source can remain after the source switches.
            set { this.loop1Source = value; }
        }

        private int loop2Source;

        /// <summary>T9900Parameter 206 - Loop 2 Custom Source.</summary>
        [T9900ParameterMapper(Parameter = 206)]
        public override int Loop2Source
        {
            get { return this.loop2Source; }
            set { this.loop2Source = value; }
        }

        private int loop3Source;

        /// <summary>T9900Parameter 213 - Loop 3 Custom Source.</summary>
        [T9900ParameterMapper(Parameter = 213)]
        public override int Loop3Source
        {
            get { return this.loop3Source; }
            set { this.loop3Source = value; }
        }

        /// <summary>
        /// T9900Parameter 6 - Loop 4mA Analog Output Setpoint.
        /// This value sets the low end of the
        /// analyzer output range. For instance, a CND setpoint of 0
        /// µS/cm for the 4 mA call would be represented as 0. For pH of 0.00
        /// to 14.00, values must be entered as xxxx without
        /// the decimal point. For a setpoint of 7.00 enter 700. For toroidal
        /// conductivity, values are entered as x.yz. For example, 2.5 here
        /// would be an actual value of 2.50.
        /// </summary>
        [T9900ParameterMapper(Parameter = 6)]
        public override float Loop4maSetPoint
        {
            get { return this.loop4maSetPoint; }
            set
            {
                // Source 0 restricts the setpoint to 0 through 15. Any other source value allows
                // -99 through 350. For example, 14 passes under both ranges, while 300 passes only
                // when the source is not 0.
                if (this.loop1Source == 0)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Loop4maSetPoint");
                    }
                }
                else if (value < -99 || value > 350)
                {
                    throw new ArgumentException("Loop4maSetPoint");
                }

                this.loop4maSetPoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 7 - Loop 20mA Analog Output Setpoint.
        /// This value sets the low end of the
        /// analyzer output range. For instance, a CND setpoint of 0
        /// µS/cm for the 4 mA call would be represented as 0. For pH of 0.00
        /// to 14.00, values must be entered as xxxx without the decimal
        /// point. For a setpoint of 7.00 enter 700. For toroidal
        /// conductivity, values are entered as x.yz. For example, 2.5 here
        /// would be an actual value of 2.50.
        /// </summary>
        [T9900ParameterMapper(Parameter = 7)]
        public override float Loop20maSetPoint
        {
            get { return this.loop20maSetPoint; }
            set
            {
                // The 20 mA setpoint for loop 1 is checked against loop1Source, the same field
                // used for the 4 mA setpoint.
                if (this.loop1Source == 0)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Loop20maSetPoint");
                    }
                }
                else if (value < -99 || value > 350)
                {
                    throw new ArgumentException("Loop20maSetPoint");
                }

                this.loop20maSetPoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 200 - Loop 2 4mA Analog Output Setpoint.
        /// </summary>
        [T9900ParameterMapper(Parameter = 200)]
        public override float Loop2_4mASetpoint
        {
            get { return this.loop2_4mASetpoint; }
            set
            {
                // The loop 2 setpoints depend on loop2Source, not loop1Source.
                if (this.loop2Source == 0)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Loop2_4maSetPoint");
                    }
                }
                else if (value < -99 || value > 350)
                {
                    throw new ArgumentException("Loop2_4maSetPoint");
                }

                this.loop2_4mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 201 - Loop 2 20mA Analog Output Setpoint.
        /// </summary>
        [T9900ParameterMapper(Parameter = 201)]
        public override float Loop2_20mASetpoint
        {
            get { return this.loop2_20mASetpoint; }
            set
            {
                if (this.loop2Source == 0)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Loop2_20maSetPoint");
                    }
                }
                else if (value < -99 || value > 350)
                {
                    throw new ArgumentException("Loop2_20maSetPoint");
                }

                this.loop2_20mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 207 - Loop 3 4mA Analog Output Setpoint.
        /// </summary>
        [T9900ParameterMapper(Parameter = 207)]
        public override float Loop3_4mASetpoint
        {
            get { return this.loop3_4mASetpoint; }
            set
            {
                // The loop 3 setpoints depend on loop3Source.
                if (this.loop3Source == 0)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Loop3_4maSetPoint");
                    }
                }
                else if (value < -99 || value > 350)
                {
                    throw new ArgumentException("Loop3_4maSetPoint");
                }

                this.loop3_4mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 208 - Loop 3 20mA Analog Output Setpoint.
        /// </summary>
        [T9900ParameterMapper(Parameter = 208)]
        public override float Loop3_20mASetpoint
        {
            get { return this.loop3_20mASetpoint; }
            set
            {
                if (this.loop3Source == 0)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Loop3_20maSetPoint");
                    }
                }
                else if (value < -99 || value > 350)
                {
                    throw new ArgumentException("Loop3_20maSetPoint");
                }

                this.loop3_20mASetpoint = value;
            }
        }

        /// <summary>
        /// T9900Parameter 15 - pH Bargraph Minimum.
        /// This value is used to scale the bargraph.
        /// It sets the minimum point of the bargraph.
        /// </summary>
        [T9900ParameterMapper(Parameter = 15)]
        public override float BarGraphMinimum
        {
            get { return this.barGraphMinimum; }
            set
            {
                // The bargraph range is always 0 to 15, whatever the loop sources are.
                if (value < 0 || value > 15)
                {
                    throw new ArgumentException("BarGraphMinimum");
                }

                this.barGraphMinimum = value;
            }
        }

        /// <summary>
        /// T9900Parameter 16 - pH Bargraph Maximum.
        /// This value is used to scale the bargraph.
        /// It sets the maximum point of the bargraph.
        /// </summary>
        [T9900ParameterMapper(Parameter = 16)]
        public override float BarGraphMaximum
        {
            get { return this.barGraphMaximum; }
            set
            {
                // The maximum is not compared with the minimum. The constructor sets the maximum
                // first, so that ordering is not relied on.
                if (value < 0 || value > 15)
                {
                    throw new ArgumentException("BarGraphMaximum");
                }

                this.barGraphMaximum = value;
            }
        }

        private string customLabel;

        /// <summary>
        /// T9900Parameter 60 - pH Custom Label.
        /// Custom label for the PSC. This label is four letters or
        /// digits followed by a null character.
        /// pH (DEFAULT) == PH VOLTS
        /// pH (DEFAULT) == PH MVOLTS
        /// pH (DEFAULT) == PH NONE
        /// </summary>
        [T9900ParameterMapper(Parameter = 60)]
        public string CustomLabel
        {
            get { return this.customLabel; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // This uses the same label rule: up to 13 characters and no '.'. Null or empty
                    // is stored without checks.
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
        /// T9900Parameter 61 - pH Calibration Date.
        /// Typically echoes the last date of calibration.
        /// For pH and ORP, the calibration is
        /// measured as percent of buffer.
        /// For dissolved oxygen, the values can
        /// range from 0% air to 509% air.
        /// </summary>
        [T9900ParameterMapper(Parameter = 61)]
        public string CalibrationDate
        {
            get { return this.calibrationDate; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Calibration text is limited to 13 characters and may not contain '.'.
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
        /// T9900Parameter 62 - pH Calibration Slope.
        /// Typically around 1. The slope is not the same as the value displayed in Diagnostics.
        /// For pH, slope is defined as the value that you would see in diagnostics / 95% * 255.
        /// </summary>
        [T9900ParameterMapper(Parameter = 62)]
        public int CalibrationSlope { get; set; }

        /// <summary>
        /// T9900Parameter 63 - pH Calibration Offset.
        /// </summary>
        [T9900ParameterMapper(Parameter = 63)]
        public int CalibrationOffset { get; set; }

        /// <summary>
        /// T9900Parameter 64 - pH Calibration Temperature Offset.
        /// </summary>
        [T9900ParameterMapper(Parameter = 64)]
        public float CalibrationTempOffset { get; set; }

        /// <summary>
        /// T9900Parameter 65 - pH Temperature Units.
        /// </summary>
        [T9900ParameterMapper(Parameter = 65)]
        public TemperatureUnits TemperatureUnits { get; set; }

        /// <summary>
        /// T9900Parameter 66 - pH Calibration Location.
        /// This parameter allows the transmitter to account for the
        /// temperature of the final calibration buffer solution when
        /// matching to the grab sample value. The selection is either "in
        /// stream" or "on bench".
        /// </summary>
        [T9900ParameterMapper(Parameter = 66)]
        public CalibrationLocation CalibrationLocation { get; set; }

        /// <summary>
        /// T9900Parameter 67 - pH Averaging.
        /// This Averaging selection is used to get a
        /// smoother and more stable measurement of pH. The analyzer
        /// averages every set of 10 conversions to produce a smoother
        /// mV output.
        /// </summary>
        [T9900ParameterMapper(Parameter = 67)]
        public Average Average { get; set; }

        /// <summary>
        /// The value is held as a float, and only the range 0 to 1440 is enforced.
        /// </summary>
        private float impedanceUpdateTime;

        /// <summary>
        /// T9900Parameter 68 - pH Impedance Alert Update Time.
        /// This sets the frequency that the analyzer checks
        /// the AGD for high resistance.
        /// </summary>
        [T9900ParameterMapper(Parameter = 68)]
        public float ImpedanceUpdateTime
        {
            get { return this.impedanceUpdateTime; }
            set
            {
                // Both ends are inclusive. The constructor default of 60 lies inside this range.
                if (value < 0 || value > 1440)
                {
                    throw new ArgumentException("ImpedanceUpdateTime");
                }

                this.impedanceUpdateTime = value;
            }
        }

        /// <summary>
        /// T9900Parameter 69 - pH Hi Impedance Warning Setpoint.
        /// This sets the value that is acceptable as a high resistance.
        /// If using a new sensor with bubble fill, the warning value typically
        /// is set at 5x the original resistance. If the fill is liquid, a default
        /// value of 3x is typical. These values are automatically entered by
        /// an analyzer that is desiccant equipped.
        /// </summary>
        [T9900ParameterMapper(Parameter = 69)]
        public HighImpedanceWarning HighImpedanceWarningSetpoint { get; set; }

        /// <summary>
        /// High Impedance Warning Setpoint.
        /// </summary>
        public enum HighImpedanceWarning
        {
            /// <summary>
            /// The enum's integer values, not their names, are what an instance holds. Renumbering
            /// these members would change the meaning of stored or serialized values.
            /// </summary>
            Off = 0,

            FactoryImpedance3x = 1,

            FactoryImpedance4x = 2,

            FactoryImpedance5x = 3,

            /// <summary>
            /// The value 4 represents 2x. The numbers do not follow the multiplier order, so do not
            /// infer a member from its position.
            /// </summary>
            FactoryImpedance2x = 4
        }

        /// <summary>
        /// This value accepts only the range 0 to 900, with both ends inclusive.
        /// </summary>
        private int brokenGlassImpedanceSetpoint;

        /// <summary>
        /// T9900Parameter 71 - pH Bad Glass Impedance Limit.
        /// This parameter allows the user to change what resistance range
        /// under which the analyzer warns of a broken sensor. The factory
        /// default is 300 but can be adjusted. The range for this parameter
        /// is 0 to 900. When the resistance is below what is entered here, the
        /// analyzer displays a message in diagnostics.
        /// </summary>
        [T9900ParameterMapper(Parameter = 71)]
        public int BrokenGlassImpedanceSetpoint
        {
            get { return this.brokenGlassImpedanceSetpoint; }
            set
            {
                // Values outside 0 to 900 throw, and the previous value is kept.
                if (value < 0 || value > 900)
                {
                    throw new ArgumentException("BrokenGlassImpedanceSetpoint");
                }

                this.brokenGlassImpedanceSetpoint = value;
            }
        }

        /// <summary>
        /// Constructor for a T9900 pH Instrument.
        /// </summary>
        public PHInstrument()
            : base(MSInstrumentType.pH)
        {
            // The leading space makes this label exactly 13 characters. Any extra character would
            // make the constructor throw.
            this.CustomLabel = " MEAS TYPE PH";
            this.CalibrationDate = "10-20-2011 --";
            this.CalibrationSlope = 1;

            // The sources must be set before the setpoints. The setpoint setters read these
            // fields, and source 0 selects the 0 to 15 range that the defaults below rely on.
            this.Loop1Source = 0;
            this.Loop2Source = 0;
            this.Loop3Source = 0;

            // The defaults 0 and 14 fit the 0 to 15 range that source 0 selects. A value such as
            // 700 would throw here.
            this.Loop4maSetPoint = 0;
            this.Loop20maSetPoint = 14;
            this.Loop2_4mASetpoint = 0;
            this.Loop2_20mASetpoint = 14;
            this.Loop3_4mASetpoint = 0;
            this.Loop3_20mASetpoint = 14;

            // 14 and 0 both lie within the fixed 0 to 15 bargraph range.
            this.BarGraphMaximum = 14;
            this.BarGraphMinimum = 0;

            // 60 lies within the accepted range of 0 to 1440.
            this.ImpedanceUpdateTime = 60;
            this.HighImpedanceWarningSetpoint = HighImpedanceWarning.Off;

            // 300 lies within the accepted range of 0 to 900.
            this.BrokenGlassImpedanceSetpoint = 300;
        }
    }
}
