namespace TorvaRix.Entities
{
    using TorvaRix.Entities.T9900Relays;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base class of all supported T9900 firmares
    /// Contains the minimum set of parameters that will allow a generic T9900 to be represented.
    /// </summary>
    [Serializable]
    [KnownType(typeof(T9900Instruments.BatchInstrument))]
    [KnownType(typeof(T9900Instruments.ConductivityInstrument))]
    [KnownType(typeof(T9900Instruments.DissolvedOxygenInstrument))]
    [KnownType(typeof(T9900Instruments.FactoryInstrument))]
    [KnownType(typeof(T9900Instruments.FlowInstrument))]
    [KnownType(typeof(T9900Instruments.GenericInstrument))]
    [KnownType(typeof(T9900Instruments.LevelInstrument))]
    [KnownType(typeof(T9900Instruments.ORPInstrument))]
    [KnownType(typeof(T9900Instruments.PHInstrument))]
    [KnownType(typeof(T9900Instruments.PressureInstrument))]
    [KnownType(typeof(T9900Instruments.SalinityInstrument))]
    [KnownType(typeof(T9900Instruments.TemperatureInstrument))]
    public abstract class T9900Instrument
    {
        #region Member Variables
        private string serialNumber;
        private string modelNumber;
        private string generation;
        protected float loop4maSetPoint;
        protected float loop20maSetPoint;
        private float adjust4mA;
        private float adjust20mA;
        private string memo;
        protected float barGraphMinimum;
        protected float barGraphMaximum;
        private int contrastNumber;
        protected float loop2_4mASetpoint;
        protected float loop2_20mASetpoint;
        private float loop2Adjust4mA;
        private float loop2Adjust20mA;
        protected float loop3_4mASetpoint;
        protected float loop3_20mASetpoint;
        private float loop3Adjust4mA;
        private float loop3Adjust20mA;
        private string securityCodeNumber = "0000";
        private Dictionary<int, string> supportedLoopSources;

        protected int modbusAddress;
        #endregion
        #region Enum Definitions
        public enum NoYes
        {
            No ,
            Yes,
        }

        public enum MSInstrumentType
        {
            Factory,
            Flow,
            pH,
            ORP,
            Conductivity,
            Pressure,
            Level,
            Temperature,
            Generic420,
            Salinity,
            Batch,
            DissolvedOxygen
        }

        public enum InstrumentLoopErrorValue
        {
            mA36,
            mA22
        }

        public enum InstrumentLoopMode
        {
            Linear, 
            Log
        }

        public enum InstrumentBacklightMode
        {
            Off,
            Low,
            High,
            Auto
        }

        public enum DecimalsDisplayedRightOfDecimalPoint
        {
            Zero,
            One,
            Two,
            Three,
            Four
        }

        public enum InstrumentPasswordType
        {
            StandardPasword,
            NumericSecurityCodePassword
        }

        public enum AutomaticManualCompensationSelection
        {
            ManualOverrunCompensation,
            AutomaticOverrunCompensation
        }

        public enum Average
        {
            Off,
            Low,
            Med,
            High
        }

        public enum BarGraphSource
        {
            BatchProgress,
            SourceVolume
        }

        public enum BatchMode
        {
            Simple,
            Advanced
        }

        public enum BypassRelay
        {
            Relay1,
            Relay2,
            Relay3
        }

        public enum CalibrationLocation
        {
            Instrument,
            Sensor
        }

        public enum CellConstantSelection
        {
            ZeroPointZeroOne,
            ZeroPointOne,
            One,
            Ten,
            Twenty,
            Custom
        }

        public enum ConductivityUnits
        {
            microSiemens,
            milliSiemens,
            PPM,
            PPB,
            Kohm,
            Mohm
        }

        public enum ConfirmOption
        {
            None,
            ConfirmScreen,
            PasswordScreen
        }

        public enum Contrast
        {
            One,
            Two,
            Three,
            Four,
            Five
        }

        public enum FlowCalibrationMethod
        {
            RateCalibration,
            VolumeCalibration
        }

        public enum FlowSensorType
        {
            Frequency,
            S3L
        }

        public enum FlowTimebase
        {
            Uppercase_S,
            Lowercase_s,
            Uppercase_M,
            Lowercase_m,
            Uppercase_H,
            Lowercase_h,
            Uppercase_D,
            Lowercase_d
        }

        public enum FlowTotalLock
        {
            No,
            Yes
        }

        public enum HARTSecondarySource
        {
            Permanent,
            Resetable
        }

        public enum LevelMainMeasurementUnit
        {
            Level,
            Volume
        }

        public enum LevelUnit
        {
            Feet,
            Inches,
            Meters,
            Centemeters
        }

        public enum LoopOutputAtBatchCompletion
        {
            mA4,
            mA20
        }

        public enum LoopSource
        {
            BatchCompletion,
            FlowRateOnly
        }

        public enum MissingSignalEnable
        {
            Disabled,
            Enabled
        }

        public enum NumberOfCustomTankPoints
        {
            Three,
            Four,
            Five,
            Six,
            Seven,
            Eight,
            Nine,
            Ten
        }

        public enum OffOn
        {
            Off,
            On
        }

        public enum PressureUnits
        {
            PSI,
            Bar,
            kPa
        }

        public enum SalinityCellConstantSelection
        {
            One,
            Ten,
            Twenty,
            Custom
        }

        public enum SalinityTemperatureCompensation
        {
            None,
            Linear
        }

        public enum SensorType
        {
            FrequencySensor,
            S3LSensor
        }

        public enum SourceVolumeDisplay
        {
            DoNotShow,
            Show
        }

        public enum TankShape
        {
            VerticalCylinder,
            HorizontalCylinder,
            Rectangle,
            Custom
        }

        public enum TemperatureCompensation
        {
            None,
            Linear,
            PureWater
        }

        public enum TemperatureUnits
        {
            Celsius,
            Fahrenheit
        }

        public enum TotalLockPasswordRequired
        {
            LockOff,
            LockOn
        }

        public enum VolumeCountDirection
        {
            CountDown,
            CountUp
        }

        public enum VolumeUnit
        {
            Feet3,
            Inches3,
            Meters3,
            Centimeters3,
            Gallons,
            Liters
        }
        #endregion

        /// <summary>
        /// Every instance starts from the same defaults; the property setters below run their range
        /// checks, so each default must stay inside the range its setter allows.
        /// </summary>
        public T9900Instrument(MSInstrumentType instrumentType)
        {
            this.InstrumentType = instrumentType;

            // Loop setpoints are set through the virtual properties, so an override in a subclass
            // runs here before the subclass constructor body has run.
            this.Loop4maSetPoint = 1f;
            this.Loop20maSetPoint = 10f;

            this.Loop2_4mASetpoint = 1f;
            this.Loop2_20mASetpoint = 10f;

            this.Loop3_4mASetpoint = 1f;
            this.Loop3_20mASetpoint = 10f;

            // The adjust defaults, 4 and 20, sit inside the allowed ranges of 3.8 to 5.0 and 19 to
            // 21.
            this.Adjust4mA = 4f;
            this.Adjust20mA = 20f;
            this.Loop2Adjust4mA = 4f;
            this.Loop2Adjust20mA = 20f;
            this.Loop3Adjust4mA = 4f;
            this.Loop3Adjust20mA = 20f;

            this.LoopErrorValue = InstrumentLoopErrorValue.mA22;
            this.Loop2ErrorValue = InstrumentLoopErrorValue.mA22;
            this.Loop3ErrorValue = InstrumentLoopErrorValue.mA22;

            // ContrastNumber accepts 0 to 4, so 2 is the middle of the five steps.
            this.ContrastNumber = 2;
            this.BacklightMode = InstrumentBacklightMode.Auto;
            this.SecurityCodeNumber = "0000";
            this.BarGraphMinimum = 0.0f;
            this.BarGraphMaximum = 10f;
            this.PrimaryDecimalPoint = DecimalsDisplayedRightOfDecimalPoint.One;
            this.SecondaryDecimalPoint = DecimalsDisplayedRightOfDecimalPoint.One;

            // A Factory instrument gets no relays and no loop source table, so Relay1 to Relay3
            // stay null and SupportedLoopSources() returns null for it.
            if (instrumentType != MSInstrumentType.Factory)
            {
                // Only Relay1 is created with polarity support; the relay factory receives this
                // instrument before the subclass constructor has finished.
                this.Relay1 = RelayFactory.CreateRelay(this, true);
                this.Relay2 = RelayFactory.CreateRelay(this, false);
                this.Relay3 = RelayFactory.CreateRelay(this, false);
                
                // The Factory case in DetermineSupportedSources is never reached from here,
                // because Factory is filtered out above.
                this.supportedLoopSources = DetermineSupportedSources(instrumentType);
            }

            // Modbus defaults are set last and for every type; 34 lies inside the 1 to 247 range
            // that ModbusAddress enforces.
            ModbusAddress = 34;
            ModbusMode = Modbus.Mode.RTU;
            ModbusBaudRate = Modbus.BaudRate._19200;
            ModbusEndian = Modbus.Endian.Big;
            ModbusParity = Modbus.Parity.EvenParity;
            ModbusTerminationResistor = Modbus.TerminationResistor.Off;
        }
        #region Properties
        /// <summary>
        /// 7-character alphanumeric Instrument Serial Number.
        /// </summary>
        [T9900ParameterMapper(Parameter = 0)]
        public string SerialNumber
        {
            get { return this.serialNumber; }
            set
            {
                // Any non-blank value is stored with a leading "6", so reading the property back
                // never returns the exact string that was set; for example "123456" is stored as
                // "6123456".
                if (!string.IsNullOrWhiteSpace(value))
                {
                    this.serialNumber = string.Format(format: "6{0}", arg0: value);
                }
                else
                {
                    // Null, empty and whitespace-only input all clear the serial number to an
                    // empty string rather than null.
                    this.serialNumber = string.Empty;
                }
            }
        }
        /// <summary>
        /// Model Number of the Instrument.  Model numbers longer than 6 characters are returned as their first 6 characters without dashes.
        /// </summary>
        [T9900ParameterMapper(Parameter = 1)]
        public string ModelNumber
        {
            get 
            {
                // Only values longer than 6 characters are changed: the first 6 characters are
                // taken and then dashes are removed, so "AB-CDEF-1X" becomes "ABCDE", which is 5
                // characters.
                if (!string.IsNullOrEmpty(modelNumber) && modelNumber.Length>6)
                {
                    return modelNumber.Substring(0, 6).Replace("-", string.Empty);
                }
                // Values of 6 characters or fewer, and null, are returned unchanged, dashes
                // included.
                return modelNumber; 
            }
            set { modelNumber = value; }
        }
        /// <summary>
        /// Software Reversion Number Firmware Version of the Instrument.
        /// Unlike Generation, SoftwareRevision is valid in all firmware versions.
        /// </summary>
        [T9900ParameterMapper(Parameter = 2)]
        public string SoftwareRevision { get; set; }
        /// <summary>
        /// Firmware generation number of the instrument.
        /// Returns UNKNOWN when no generation has been supplied.
        /// When the generation is ERR, the model number is parsed for the generation number.
        /// </summary>
        [T9900ParameterMapper(Parameter = 3)]
        public string Generation
        {
            get 
            {
                // Null and empty both read back as "UNKNOWN".
                if (string.IsNullOrEmpty(generation))
                {
                    return "UNKNOWN";
                }
                else if (generation.Equals("ERR", StringComparison.CurrentCultureIgnoreCase))
                { 
                    // This reads the raw modelNumber field, not the trimmed 6-character
                    // ModelNumber property, so a suffix such as "1X" is still visible. A null
                    // model number throws here.
                    if (this.modelNumber.Trim().EndsWith("1X", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return "GENERATION I";
                    }
                    if (this.modelNumber.Trim().EndsWith("2X", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return "GENERATION II";
                    }
                    
                    // The spelling differs from the "UNKNOWN" returned above, so a caller
                    // comparing against one string will not match the other.
                    return "UNNKOWN"; 
                }

                return generation;
            }
            set { generation = value; }
        }
        /// <summary>
        /// Instrument Type / Sensor Input Type.
        /// </summary>
        [T9900ParameterMapper(Parameter = 4)]
        public MSInstrumentType InstrumentType { get; private set; }
        /// <summary>
        /// Parameter‐related Revision Number.  This character is changed by the manufacturer whenever the 
        /// contents or meaning of parameter address changes.  The latest version of this manual contains 
        /// definitive information about revision C of the Parameter Map.  Be sure to check the 
        /// revision of the contents of this manual against the target instrument before performing a 
        /// Read All Parameters for multiple addresses.
        /// </summary>
        [T9900ParameterMapper(Parameter = 5)]
        public char MSParametersRevision { get; set; }

        /// <summary>
        /// 4 mA setpoint for Loop 1. Sets the process temperature represented by 4.0 mA.  
        /// NOTE: This is not the analog signal coming in to the MS. It is the mathematical 
        /// relationship between the process and the output of the MS.
        /// </summary>
        [T9900ParameterMapper(Parameter = 6)]
        public virtual float Loop4maSetPoint
        {
            get { return this.loop4maSetPoint; }
            set
            {
                // Loop, bar graph and setpoint values share the range -9999 to 99999, both ends
                // allowed.
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("Loop4maSetPoint");
                }
                this.loop4maSetPoint = value;
            }
        }
        /// <summary>
        /// 20 mA setpoint for Loop 1. Sets the process flow represented by 20 mA.  
        /// NOTE: This is not the analog signal coming in to the MS. It is the mathematical 
        /// relationship between the process and the output of the MS.
        /// </summary>
        [T9900ParameterMapper(Parameter = 7)]
        public virtual float Loop20maSetPoint
        {
            get { return this.loop20maSetPoint; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("Loop20maSetPoint");
                }
                this.loop20maSetPoint = value;
            }
        }
        /// <summary>
        /// 4 mA adjustment.  Adjust DAC Output mA.
        /// </summary>
        [T9900ParameterMapper(Parameter = 8)]
        public virtual float Adjust4mA 
        {
            get { return this.adjust4mA; }
            set
            {
                // The 4 mA trim is limited to 3.8 through 5.0 mA inclusive; an out-of-range value
                // throws and the stored value is kept.
                if (value < 3.8F || value > 5.0F)
                {
                    throw new ArgumentException("Adjust4mA");
                }
                this.adjust4mA = value;
            } 
        }
        /// <summary>
        /// 20 mA adjustment.  Adjust DAC Output mA
        /// </summary>
        [T9900ParameterMapper(Parameter = 9)]
        public virtual float Adjust20mA 
        {
            get { return this.adjust20mA; }
            set
            {
                // The 20 mA trim is limited to 19 through 21 mA inclusive.
                if (value < 19F || value > 21F)
                {
                    throw new ArgumentException("Adjust20mA");
                }
                this.adjust20mA = value;
            }
        }
        /// <summary>
        /// Loop 1: Value generated on mA Output if a reading error exists in the datalogger (NOT for Instrument errors). 
        /// See later topic HoldLoops.  This has no affect if the operating mode is at 4 mA because either the analog 
        /// input line is not functioning or if a previous Loop 1 Status was breached. See Loop 1 Milliamp Calibration.
        /// </summary>
        [T9900ParameterMapper(Parameter = 10)]
        public InstrumentLoopErrorValue LoopErrorValue { get; set; }
        /// <summary>
        /// Loop 1 Mode [Linear/Log10].  Logarithmic or Linear output of mA signal based on Flow=4mA Setpoint to 20mA Setpoint range.  
        /// See Analog Loops later in this manual.
        /// </summary>
        [T9900ParameterMapper(Parameter = 11)]
        public InstrumentLoopMode LoopMode { get; set; }
        /// <summary>
        /// The source parameter in the instrument whose results determine the contents of Loop 1.
        /// Value will depend upon the specific T9900 model (Firmware).
        /// </summary>
        [T9900ParameterMapper(Parameter = 12)]
        public virtual int Loop1Source { get; set; }
        /// <summary>
        /// Up to 13 alphanumeric characters (A-Z, corresponding to 41h-5Ah, 0-9), below. Space (20h), 
        /// Dash (2Dh), Slash (2Fh), Underscore (_) (5Fh), and Percent "%" (25h).
        /// Memo Field parameter consists of 13 characters and can be programmed to identify that instrument.
        /// </summary>
        [T9900ParameterMapper(Parameter = 13)]
        public string Memo 
        {
            get { return this.memo; }
            set
            {
                // Null and empty skip every check and are stored as given, so Memo can hold null.
                if (!string.IsNullOrEmpty(value))
                {
                    // At most 13 characters; a 14-character value throws before any character is
                    // checked.
                    if (value.Length > 13)
                    {
                        throw new ArgumentException("Memo");
                    }

                    foreach (var c in value.ToCharArray())
                    {
                        // Only uppercase A-Z, digits, space, '/', '-', '_' and '%' pass, so
                        // lowercase letters throw. The list is rebuilt for every character tested.
                        if (!AllowableMemoFieldCharacters().Contains(c))
                        {
                            throw new ArgumentException("Memo");
                        }
                    }
                }
                this.memo = value;
            }
        }
        /// <summary>
        /// A 4-digit number code that the user can program into the instrument to prevent access to 
        /// PROGRAM MODE (Cal Setup and Electrode Holder).
        /// </summary>
        [T9900ParameterMapper(Parameter = 14)]
        public string SecurityCodeNumber 
        {
            get { return this.securityCodeNumber; }
            set
            {
                // Null and empty are rejected, unlike Memo, so the stored code can never be
                // cleared.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("SecurityCodeNumber");
                }
                // Exactly 4 characters are required; the leading zeros in a value such as "0007"
                // are kept because the string, not the parsed number, is stored.
                if (value.Length != 4)
                {
                    throw new ArgumentException("SecurityCodeNumber");
                }
                
                int parsed;

                // int.TryParse accepts a leading sign and surrounding whitespace, so "-123" and "
                // 12 " also pass the length and parse checks.
                if (!int.TryParse(value, out parsed))
                {
                    throw new ArgumentException("SecurityCodeNumber");
                }

                this.securityCodeNumber = value;
            }
        }
        /// <summary>
        /// The minimum of the temperature scale for the Bargraph display.
        /// </summary>
        [T9900ParameterMapper(Parameter = 15)]
        public virtual float BarGraphMinimum 
        {
            get { return this.barGraphMinimum; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("BarGraphMinimum");
                }
                this.barGraphMinimum = value;
            }
        }
        /// <summary>
        /// The maximum of the temperature scale for the Bargraph display.
        /// </summary>
        [T9900ParameterMapper(Parameter = 16)]
        public virtual float BarGraphMaximum 
        {
            get { return this.barGraphMaximum; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("BarGraphMaximum");
                }
                this.barGraphMaximum = value;
            } 
        }
        /// <summary>
        /// Contrast.  Refer to Front Panel Features.
        /// </summary>
        [T9900ParameterMapper(Parameter = 17)]
        public int ContrastNumber
        {
            get { return this.contrastNumber; }
            set
            {
                // Valid values are 0 to 4, matching the five members of the Contrast enum; the
                // property holds a number, not that enum.
                if (value < 0 || value > 4)
                {
                    throw new ArgumentException("ContrastNumber");
                }
                this.contrastNumber = value;
            }
        }
        /// <summary>
        /// Backlight.  Backlight Lamp: OFF, LOW, or HIGH brilliance, or set to Auto which 
        /// means the MS time-outs backlighting after some number of minutes specified in 
        /// PD002F Update Screen Interval.
        /// </summary>
        [T9900ParameterMapper(Parameter = 18)]
        public InstrumentBacklightMode BacklightMode { get; set; }
        /// <summary>
        /// The number of digits displayed to the right of the decimal point.
        /// </summary>
        [T9900ParameterMapper(Parameter = 19)]
        public DecimalsDisplayedRightOfDecimalPoint PrimaryDecimalPoint { get; set; }
        /// <summary>
        /// Secondary Decimal Point (pH and Conductivity)
        /// </summary>
        [T9900ParameterMapper(Parameter = 20)]
        public DecimalsDisplayedRightOfDecimalPoint SecondaryDecimalPoint { get; set; }
        /// <summary>
        /// Type of password
        /// </summary>
        [T9900ParameterMapper(Parameter = 21)]
        public InstrumentPasswordType PasswordType { get; set; }

        /// <summary>
        /// 4 mA setpoint for Loop 2. Sets the process temperature represented by 4.0 mA. 
        /// NOTE: This is not the analog signal coming in to the MS. It is the mathematical 
        /// relationship between the process and the output of the MS.
        /// </summary>
        [T9900ParameterMapper(Parameter = 200)]
        public virtual float Loop2_4mASetpoint
        {
            get { return loop2_4mASetpoint; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("Loop2_4mASetpoint");
                }
                this.loop2_4mASetpoint = value;
            }
        }
        /// <summary>
        /// 20 mA setpoint for Loop 2. Sets the process temperature represented by 20.0 mA.
        /// NOTE: This is not the analog signal coming in to the MS. It is the mathematical
        /// relationship between the process and the output of the MS.
        /// </summary>
        [T9900ParameterMapper(Parameter = 201)]
        public virtual float Loop2_20mASetpoint
        {
            get { return loop2_20mASetpoint; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("Loop2_20mASetpoint");
                }
                this.loop2_20mASetpoint = value;
            }
        }
        /// <summary>
        /// 4 mA adjustment. Adjust DAC Output mA.
        /// </summary>
        [T9900ParameterMapper(Parameter = 202)]
        public virtual float Loop2Adjust4mA
        {
            get { return this.loop2Adjust4mA; }
            set
            {
                if (value < 3.8F || value > 5.0F)
                {
                    throw new ArgumentException("Loop2Adjust4mA");
                }
                this.loop2Adjust4mA = value;
            }
        }
        /// <summary>
        /// 20 mA adjustment. Adjust DAC Output mA.
        /// </summary>
        [T9900ParameterMapper(Parameter = 203)]
        public virtual float Loop2Adjust20mA
        {
            get { return this.loop2Adjust20mA; }
            set
            {
                if (value < 19F || value > 21F)
                {
                    throw new ArgumentException("Loop2Adjust20mA");
                }
                this.loop2Adjust20mA = value;
            }
        }
        /// <summary>
        /// Loop 2: Value generated on mA Output if a reading error exists in the datalogger (NOT for Instrument errors)
        /// This parameter has no effect when the operating mode is at 4 mA for any of these 
        /// reasons: (1) Either the analog input line is not functioning or (2) if a previous loop 2 status was breached.
        /// </summary>
        [T9900ParameterMapper(Parameter = 204)]
        public InstrumentLoopErrorValue Loop2ErrorValue { get; set; }
        /// <summary>
        /// Loop 2 Mode [Linear/Log10] Logarithmic or Linear output of mA signal based on Temperature=4mA Setpoint to 20mA Setpoint range.
        /// </summary>
        [T9900ParameterMapper(Parameter = 205)]
        public InstrumentLoopMode Loop2Mode { get; set; }
        /// <summary>
        /// Loop 2 Source: The source parameter in the instrument whose results determine the contents 
        /// of Loop 2. Value will depend upon the specific T9900 model (Firmware)
        /// </summary>
        [T9900ParameterMapper(Parameter = 206)]
        public virtual int Loop2Source { get; set; }

        #region Relay Parameters

        public Relay Relay1 { get; set; }
        public Relay Relay2 { get; set; }
        public Relay Relay3 { get; set; }

        #endregion

        /// <summary>
        /// 4 mA setpoint for Loop 3. Sets the process temperature represented by 4.0 mA.  
        /// NOTE: This is not the analog signal coming in to the MS. It is the mathematical 
        /// relationship between the process and the output of the MS.
        /// </summary>
        [T9900ParameterMapper(Parameter = 207)]
        public virtual float Loop3_4mASetpoint
        {
            get { return loop3_4mASetpoint; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("Loop3_4mASetpoint");
                }
                this.loop3_4mASetpoint = value;
            }
        }
        /// <summary>
        /// 20 mA setpoint for Loop 3. Sets the process temperature represented by 20.0 mA.
        /// NOTE: This is not the analog signal coming in to the MS. It is the mathematical
        /// relationship between the process and the output of the MS.
        /// </summary>
        [T9900ParameterMapper(Parameter = 208)]
        public virtual float Loop3_20mASetpoint
        {
            get { return loop3_20mASetpoint; }
            set
            {
                if (value < -9999F || value > 99999F)
                {
                    throw new ArgumentException("Loop3_20mASetpoint");
                }
                this.loop3_20mASetpoint = value;
            }
        }
        /// <summary>
        /// 4 mA adjustment.  Adjust DAC Output mA.
        /// </summary>
        [T9900ParameterMapper(Parameter = 209)]
        public virtual float Loop3Adjust4mA
        {
            get { return this.loop3Adjust4mA; }
            set
            {
                if (value < 3.8F || value > 5.0F)
                {
                    throw new ArgumentException("Loop3Adjust4mA");
                }
                this.loop3Adjust4mA = value;
            }
        }
        /// <summary>
        /// 20 mA adjustment.  Adjust DAC Output mA
        /// </summary>
        [T9900ParameterMapper(Parameter = 210)]
        public virtual float Loop3Adjust20mA
        {
            get { return this.loop3Adjust20mA; }
            set
            {
                if (value < 19F || value > 21F)
                {
                    throw new ArgumentException("Loop3Adjust20mA");
                }
                this.loop3Adjust20mA = value;
            }
        }

        /// <summary>
        /// Loop 3: Value generated on mA Output if a reading error exists in the datalogger (NOT for Instrument errors)
        /// This parameter has no effect when the operating mode is at 4 mA for any of these 
        /// reasons: (1) Either the analog input line is not functioning or (2) if a previous loop 3 status was breached.
        /// </summary>
        [T9900ParameterMapper(Parameter = 211)]
        public InstrumentLoopErrorValue Loop3ErrorValue { get; set; }
        /// <summary>
        /// Loop 3 Mode [Linear/Log10] Logarithmic or Linear output of mA signal based on Temperature=4mA Setpoint to 20mA Setpoint range.
        /// </summary>
        [T9900ParameterMapper(Parameter = 212)]
        public InstrumentLoopMode Loop3Mode { get; set; }
        /// <summary>
        /// Loop 3 Source: The source parameter in the instrument whose results determine the contents 
        /// of Loop 3. Value will depend upon the specific T9900 model (Firmware)
        /// </summary>
        [T9900ParameterMapper(Parameter = 213)]
        public virtual int Loop3Source { get; set; }

        /// <summary>
        /// Gets the supported loop sources.
        /// </summary>
        public Dictionary<int, string> SupportedLoopSources()
        {
            return supportedLoopSources;
        }

        /// <summary>
        /// The keys are loop source numbers and the values are their display names; every table has
        /// key 0, and two-source types also have key 1.
        /// </summary>
        private Dictionary<int, string> DetermineSupportedSources(MSInstrumentType instrumentType)
        {
            Dictionary<int, string> sources = new Dictionary<int, string>();

            switch (instrumentType)
            {
                case MSInstrumentType.pH:
                    sources.Add(0, "pH");
                    sources.Add(1, "Temperature");
                    break;

                // Types with a single measurement expose only key 0, named "NotUsed".
                case MSInstrumentType.Factory:
                case MSInstrumentType.Flow:
                case MSInstrumentType.ORP:
                case MSInstrumentType.Pressure:
                case MSInstrumentType.Temperature:
                case MSInstrumentType.Generic420:
                case MSInstrumentType.Batch:
                    sources.Add(0, "NotUsed");
                    break;

                case MSInstrumentType.Conductivity:
                    sources.Add(0, "Conductivity");
                    sources.Add(1, "Temperature");
                    break;

                case MSInstrumentType.Level:
                    sources.Add(0, "Level");
                    sources.Add(1, "Volume");
                    break;

                case MSInstrumentType.Salinity:
                    sources.Add(0, "Salinity");
                    sources.Add(1, "Temperature");
                    break;
                case MSInstrumentType.DissolvedOxygen:
                    sources.Add(0, "DO");
                    sources.Add(1, "Temperature");
                    break;
                // This branch is reached only by an enum value outside the declared members, for
                // example a cast integer.
                default:
                    throw new ArgumentException("loop");
            }

            return sources;
        }

        #region Modbus Parameters

        [T9900ParameterMapper(Parameter = 214)]
        public int ModbusAddress
        {
            get { return this.modbusAddress; }
            set {
                // Addresses 1 to 247 are accepted; 0 and anything above 247 throw.
                if (value<1 || value> 247)
                {
                    throw new ArgumentException("modbusAddress");
                }
                this.modbusAddress = value;
            }
        }
        [T9900ParameterMapper(Parameter = 215)]
        public Modbus.Mode ModbusMode { get; set; }
        [T9900ParameterMapper(Parameter = 216)]
        public Modbus.BaudRate ModbusBaudRate { get; set; }
        [T9900ParameterMapper(Parameter = 217)]
        public Modbus.Parity ModbusParity { get; set; }
        [T9900ParameterMapper(Parameter = 218)]
        public Modbus.Endian ModbusEndian { get; set; }
        [T9900ParameterMapper(Parameter = 219)]
        public Modbus.TerminationResistor ModbusTerminationResistor { get; set; }

        #endregion
        #endregion

        #region Helper Functions

        /// <summary>
        /// The allowed characters for the third and fourth positions of a flow unit string; these
        /// lists are shared by every instance.
        /// </summary>
        protected static List<char> flowUnits3rdPosition = new List<char>() { 'P', 'p', '/', '3' };
        protected static List<char> flowUnits4thPosition = new List<char>() { 'D', 'd', 'H', 'h', 'M', 'm', 'S', 's' };

        /// <summary>
        /// The base instrument reports no problems; subclasses return one message per failed check,
        /// and an empty list means the checks passed.
        /// </summary>
        public virtual List<string> ValidateInstrumentParameters()
        {
            return new List<string>();
        }
        protected static List<char> AllowableMemoFieldCharacters()
        {
            var list = new List<char>();
            // Codes 65 to 90 are 'A' to 'Z' and codes 48 to 57 are '0' to '9'.
            list.AddRange(Enumerable.Range(65, 26).Select(x => (char)x).ToList());//uppercase letters
            list.AddRange(Enumerable.Range(48, 10).Select(x => (char)x).ToList());//numbers
            list.Add(' ');
            list.Add('/');
            list.Add('-');
            list.Add('_');
            list.Add('%');  

            return list;
        }
        #endregion
    }
}
