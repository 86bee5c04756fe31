/*
 * Shared base for the instrument relays: it holds timing, pulse, mode, source and polarity
 * settings, plus a total volume kept both as a number and as a zero-padded string. The constructor
 * stores the instrument and builds the mode and source tables from its InstrumentType. It then
 * assigns defaults through the validating setters, so an instrument type missing from either table
 * fails construction with ArgumentException. Subclasses override the three set-point properties
 * with their own limits, and KnownType lists the subclasses so a serializer can handle a
 * Relay-typed value. Each settable property carries a T9900ParameterMapper number, and overrides
 * repeat their base number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    [KnownType(typeof(BatchRelay))]
    [KnownType(typeof(ConductivityRelay))]
    [KnownType(typeof(DORelay))]
    [KnownType(typeof(FlowRelay))]
    [KnownType(typeof(GenericRelay))]
    [KnownType(typeof(LevelRelay))]
    [KnownType(typeof(ORPRelay))]
    [KnownType(typeof(PhRelay))]
    [KnownType(typeof(PressureRelay))]
    [KnownType(typeof(SalinityRelay))]
    [KnownType(typeof(TemperatureRelay))]
    public abstract class Relay
    {
        #region Enums

        /// <summary>
        /// Mode set offered to pH, ORP, level, temperature, Generic420, salinity and
        /// dissolved-oxygen instruments; members are numbered 0 to 9 from Off, and those numbers
        /// become the keys Mode accepts.
        /// </summary>
        public enum RelayMode1
        {
            Off = 0,
            Low,
            High,
            WindowIn,
            WindowOut,
            CycleLow,
            CycleHigh,
            ProportionalPulse,
            PWM,
            Error
        }

        /// <summary>
        /// Used for conductivity instruments; it matches RelayMode1 except that USP is inserted
        /// before Error, which moves Error to 10.
        /// </summary>
        public enum RelayMode2
        {
            Off = 0,
            Low,
            High,
            WindowIn,
            WindowOut,
            CycleLow,
            CycleHigh,
            ProportionalPulse,
            PWM,
            USP,
            Error
        }

        /// <summary>
        /// Used for pressure instruments; it stops after CycleHigh, so Error is 7.
        /// </summary>
        public enum RelayMode3
        {
            Off = 0,
            Low,
            High,
            WindowIn,
            WindowOut,
            CycleLow,
            CycleHigh,
            Error
        }

        /// <summary>
        /// Used for flow instruments; it omits CycleLow, so CycleHigh is 5 here rather than 6 as in
        /// RelayMode1, and the same integer can name different modes in different enums.
        /// </summary>
        public enum RelayMode4
        {
            Off = 0,
            Low,
            High,
            WindowIn,
            WindowOut,
            CycleHigh,
            ProportionalPulse,
            VolumePulse,
            TotalizerVolume,
            Error
        }

        /// <summary>
        /// Bypass follows Error, so Error is 11 and Bypass is 12.
        /// </summary>
        public enum RelayMode5
        {
            Off = 0,
            Batch,
            HiFlow,
            VolumePulse,
            EndOfBatchPulse,
            Missing,
            Overrun,
            SourceVolume,
            TotalVolume,
            TwoStage,
            Multiple,
            Error,
            Bypass
        }

        /// <summary>
        /// Stored through PolarityOrSpare; NormallyOpen is 0 and is the value the constructor
        /// assigns.
        /// </summary>
        public enum RelayPolarity
        {
            NormallyOpen = 0,
            NormallyClosed
        }


        #endregion

        #region Globals

        /// <summary>
        /// Numeric form of TotalVolumeString; each of the two setters writes both fields.
        /// </summary>
        private double totalVolumeStringMasked;
        private string totalVolumeString;
        private float turnOnDelay;
        private float cycleTime;
        private float pulseWidth;
        private float maxPulseRate;
        private float pwmPeriod;
        /// <summary>
        /// Written only through Mode, which the constructor never calls, so it starts at 0 without
        /// being checked against supportedModes.
        /// </summary>
        private int mode;

        /// <summary>
        /// Keys are enum values and the dictionary values are their names; the field is protected
        /// so subclasses can reach the table built during construction.
        /// </summary>
        protected Dictionary<int, string> supportedModes;
        private Dictionary<int, string> supportedSources;

        #endregion

        #region CTor

        public Relay(T9900Instrument instrument, bool supportsPolarity)
        {
            this.Instrument = instrument;
            this.SupportsPolarity = supportsPolarity;

            // Both calls run inside the base constructor, so an override of
            // DetermineSupportedModes executes before the subclass constructor body and sees only
            // that subclass's field initializers.
            this.supportedModes = this.DetermineSupportedModes(this.Instrument.InstrumentType);
            this.supportedSources = this.DetermineSupportedSources(this.Instrument.InstrumentType);

            // Trace: the trailing dot causes the dots to be stripped, giving 10000, which prints
            // with no dot, so it is padded to eight digits and the dot is re-added, reproducing
            // the same string.
            this.TotalVolumeString = "00010000.";
            this.TurnOnDelay = 0;
            this.CycleTime = 15;
            this.PulseWidth = 0.1f;
            this.MaxPulseRate = 120;
            this.PWMPeriod = 1;
            // Goes through the virtual Source, so a subclass override such as PhRelay's runs here.
            this.Source = 0;
            this.PolarityOrSpare = RelayPolarity.NormallyOpen;
        }

        #endregion

        #region Public Members

        public double TotalVolumeStringMasked
        {
            get { return this.totalVolumeStringMasked; }
            set
            {
                // Inclusive range; at the upper limit the formatted string still fits in nine
                // characters, as 999999.99 itself shows.
                if (value < 0 || value > 999999.99)
                {
                    throw new ArgumentException("TotalVolumeString");
                }

                this.totalVolumeStringMasked = value;
                // Round-trips through the string setter, which re-parses and pads the value: 250
                // becomes 00000250 followed by a dot, while 1.234 passes the range check above but
                // is then rejected there for having three decimals.
                this.TotalVolumeString = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        [T9900ParameterMapper(Parameter = 24)]
        public string TotalVolumeString
        {
            get { return this.totalVolumeString; }
            set
            {
                // Dots are removed only when the text ends with one, and then every dot goes, so
                // 12.5 followed by a dot parses as 125. A null value fails at EndsWith, no range
                // check runs on this path, and parsing uses the invariant culture whatever the
                // machine's locale.
                this.totalVolumeStringMasked = double.Parse(value.EndsWith(".") ? value.Replace(".", "") : value, CultureInfo.InvariantCulture);

                var input = this.TotalVolumeStringMasked.ToString(CultureInfo.InvariantCulture);
                var dotIndex = input.IndexOf('.');
                var output = string.Empty;

                // Whole numbers are padded to eight digits plus a trailing dot, so 42 gives
                // 00000042 followed by a dot.
                if (dotIndex == -1)
                {
                    output = input.PadLeft(8, '0');
                    output = output + ".";
                }
                else if (dotIndex == input.Length - 2)
                {
                    // One decimal: 1234.5 has its dot at Length-2 and becomes 0001234.5.
                    output = input.PadLeft(9, '0');
                }
                else if (dotIndex == input.Length - 3)
                {
                    // Two decimals: 12.34 has its dot at Length-3 and becomes 000012.34.
                    output = input.PadLeft(9, '0');
                }
                else
                {
                    // Three or more decimals, such as 1.234, reach this branch and are rejected.
                    throw new ArgumentException("TotalVolumeString");
                }

                this.totalVolumeString = output;
            }
        }

        [T9900ParameterMapper(Parameter = 25)]
        public virtual float LowSetPoint { get; set; }

        [T9900ParameterMapper(Parameter = 26)]
        public virtual float HighSetPoint { get; set; }

        [T9900ParameterMapper(Parameter = 27)]
        public virtual float Hysteresis { get; set; }

        [T9900ParameterMapper(Parameter = 28)]
        public virtual float TurnOnDelay
        {
            get { return this.turnOnDelay; }
            set
            {
                // Inclusive range 0 to 9999.9; the constructor default is 0.
                if (value < 0 || value > 9999.9)
                {
                    throw new ArgumentException("TurnOnDelay");
                }

                this.turnOnDelay = value;
            }
        }

        [T9900ParameterMapper(Parameter = 29)]
        public virtual float CycleTime
        {
            get { return this.cycleTime; }
            set
            {
                // Inclusive range 0 to 99999; the constructor default is 15.
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("CycleTime");
                }

                this.cycleTime = value;
            }
        }

        [T9900ParameterMapper(Parameter = 30)]
        public virtual float PulseWidth
        {
            get { return this.pulseWidth; }
            set
            {
                // The minimum is 0.1 rather than 0, so a zero pulse width throws; PWMPeriod has
                // the same lower bound.
                if (value < 0.1f || value > 3200)
                {
                    throw new ArgumentException("PulseWidth");
                }

                this.pulseWidth = value;
            }
        }

        [T9900ParameterMapper(Parameter = 31)]
        public virtual float MaxPulseRate
        {
            get { return this.maxPulseRate; }
            set
            {
                // Inclusive range 0 to 400; the constructor default is 120.
                if (value < 0 || value > 400)
                {
                    throw new ArgumentException("MaxPulseRate");
                }

                this.maxPulseRate = value;
            }
        }

        [T9900ParameterMapper(Parameter = 32)]
        public virtual float PWMPeriod
        {
            get { return this.pwmPeriod; }
            set
            {
                // Inclusive range 0.1 to 320; the constructor default is 1.
                if (value < 0.1f || value > 320)
                {
                    throw new ArgumentException("PWMPeriod");
                }

                this.pwmPeriod = value;
            }
        }

        [T9900ParameterMapper(Parameter = 33)]
        public int Mode
        {
            get { return this.mode; }
            set
            {
                // Membership is tested against the table built for this instrument type, so the
                // same number can be legal for one instrument and not for another. For Factory
                // instruments the base table is empty, so every value throws.
                if (!this.supportedModes.Keys.Contains(value))
                {
                    throw new ArgumentException("Mode");
                }

                this.mode = value;
            }
        }

        /// <summary>
        /// The base property does no checking; PhRelay overrides it to clamp its set points when
        /// the source changes.
        /// </summary>
        [T9900ParameterMapper(Parameter = 34)]
        public virtual int Source { get; set; }

        [T9900ParameterMapper(Parameter = 35)]
        public virtual RelayPolarity PolarityOrSpare { get; set; }

        #endregion

        #region Protected Members

        public bool SupportsPolarity { get; private set; }
        public T9900Instrument Instrument { get; private set; }

        /// <summary>
        /// Returns the relay's own dictionary instance, the same one Mode checks against.
        /// </summary>
        public Dictionary<int, string> SupportedModes
        {
            get { return this.supportedModes; }
        }

        public Dictionary<int, string> SupportedSources
        {
            get { return this.supportedSources; }
        }

        /// <summary>
        /// Keys come from casting each enum member to int and names from ToString, so every
        /// non-empty table maps key 0 to Off. Factory yields an empty table. Batch is not listed
        /// and reaches the default throw unless a subclass overrides this method.
        /// </summary>
        protected virtual Dictionary<int, string> DetermineSupportedModes(T9900Instrument.MSInstrumentType instrumentType)
        {
            var retVal = new Dictionary<int, string>();

            switch (instrumentType)
            {
                case T9900Instrument.MSInstrumentType.Factory:
                    break;
                case T9900Instrument.MSInstrumentType.Flow:
                    foreach (Relay.RelayMode4 rm4 in Enum.GetValues(typeof(Relay.RelayMode4)))
                    {
                        retVal.Add((int)rm4, rm4.ToString());
                    }

                    break;
                case T9900Instrument.MSInstrumentType.Conductivity:
                    foreach (Relay.RelayMode2 rm2 in Enum.GetValues(typeof(Relay.RelayMode2)))
                    {
                        retVal.Add((int)rm2, rm2.ToString());
                    }

                    break;
                case T9900Instrument.MSInstrumentType.Pressure:
                    foreach (Relay.RelayMode3 rm3 in Enum.GetValues(typeof(Relay.RelayMode3)))
                    {
                        retVal.Add((int)rm3, rm3.ToString());
                    }

                    break;
                case T9900Instrument.MSInstrumentType.pH:
                case T9900Instrument.MSInstrumentType.ORP:
                case T9900Instrument.MSInstrumentType.Level:
                case T9900Instrument.MSInstrumentType.Temperature:
                case T9900Instrument.MSInstrumentType.Generic420:
                case T9900Instrument.MSInstrumentType.Salinity:
                case T9900Instrument.MSInstrumentType.DissolvedOxygen:
                    foreach (Relay.RelayMode1 rm1 in Enum.GetValues(typeof(Relay.RelayMode1)))
                    {
                        retVal.Add((int)rm1, rm1.ToString());
                    }

                    break;
                default:
                    throw new ArgumentException("relay");
            }

            return retVal;
        }

        /// <summary>
        /// Every listed type gets key 0, so the constructor's Source = 0 is in the table for each
        /// of them; only conductivity, pH, level, salinity and dissolved oxygen add key 1. Unlike
        /// the mode table, this table lists Batch.
        /// </summary>
        private Dictionary<int, string> DetermineSupportedSources(T9900Instrument.MSInstrumentType instrumentType)
        {
            var retVal = new Dictionary<int, string>();

            switch (instrumentType)
            {
                case T9900Instrument.MSInstrumentType.Factory:
                case T9900Instrument.MSInstrumentType.Flow:
                case T9900Instrument.MSInstrumentType.ORP:
                case T9900Instrument.MSInstrumentType.Pressure:
                case T9900Instrument.MSInstrumentType.Temperature:
                case T9900Instrument.MSInstrumentType.Generic420:
                case T9900Instrument.MSInstrumentType.Batch:
                    retVal.Add(0, "NotUsed");
                    break;
                case T9900Instrument.MSInstrumentType.Conductivity:
                    retVal.Add(0, "Conductivity");
                    retVal.Add(1, "Temperature");
                    break;
                case T9900Instrument.MSInstrumentType.pH:
                    retVal.Add(0, "pH");
                    retVal.Add(1, "Temperature");
                    break;
                case T9900Instrument.MSInstrumentType.Level:
                    retVal.Add(0, "Level");
                    retVal.Add(1, "Volume");
                    break;
                case T9900Instrument.MSInstrumentType.Salinity:
                    retVal.Add(0, "Salinity");
                    retVal.Add(1, "Temperature");
                    break;
                case T9900Instrument.MSInstrumentType.DissolvedOxygen:
                    retVal.Add(0, "(PPM, %SAT, TOR)");
                    retVal.Add(1, "Temperature");
                    break;
                default:
                    throw new ArgumentException("relay");
            }

            return retVal;
        }

        #endregion
    }
}
