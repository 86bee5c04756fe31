/*
 * Relay for batch instruments whose offered modes depend on the owning BatchInstrument's batch
 * mode. The constructor builds the mode table and selects mode 1, and ResetSupportedModes rebuilds
 * the table after the batch mode changes. The remaining properties carry per-condition enable
 * flags, each mapped to an instrument parameter number.
 */
namespace TorvaRix.Entities.T9900Relays
{
    using System;
    using System.Collections.Generic;
    using T9900Instruments;
    [Serializable]
    public class BatchRelay : Relay
    {
        #region Constructors
        public BatchRelay(T9900Instrument instrument, bool supportsPolarity)
            : base(instrument, supportsPolarity)
        {
            // This override never reads the instrument type argument; the table comes from the
            // instrument's BatchMode instead.
            supportedModes = DetermineSupportedModes(instrument.InstrumentType);
            this.Mode = 1;
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Resets the supported modes when the batch instrument type is changed from simple to advanced.
        /// </summary>
        public void ResetSupportedModes() 
        { 
            // Call this after changing the instrument's BatchMode, because the table is not
            // refreshed on its own and the earlier Simple or Advanced list would stay in place.
            this.supportedModes = DetermineSupportedModes(T9900Instrument.MSInstrumentType.Batch);
        }

        #endregion

        #region Events

        internal event EventHandler BatchRelayModeChange;

        #endregion

        #region Protected Methods
        protected override Dictionary<int, string> DetermineSupportedModes(T9900Instrument.MSInstrumentType instrumentType)
        {
            Dictionary<int, string> modes = new Dictionary<int, string>();

            // Any other instrument type causes NotSupportedException, so this relay works only
            // with a BatchInstrument owner.
            BatchInstrument t9900 = this.Instrument as BatchInstrument;

            if (t9900 == null)
            {
                throw new NotSupportedException();
            }

            List<RelayMode5> simpleModes = new List<RelayMode5>() {RelayMode5.Batch, RelayMode5.VolumePulse, RelayMode5.Missing};

            // Keys are the enum's integer values and the values are its names. In Simple mode only
            // Batch, VolumePulse and Missing appear, while Advanced lists every RelayMode5 value.
            foreach (RelayMode5 val in Enum.GetValues(typeof(RelayMode5)))
            {
                if (t9900.BatchMode == T9900Instrument.BatchMode.Simple)
                {
                    if (simpleModes.Contains(val))
                    {
                        modes.Add((int)val, val.ToString());
                    }
                }
                else
                {
                    modes.Add((int)val, val.ToString());
                }
            }

            return modes;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each flag is a Disabled/Enabled switch, and the attribute number ties it to its
        /// instrument parameter.
        /// </summary>
        [T9900ParameterMapper(Parameter = 110)]
        public T9900Instrument.MissingSignalEnable MultipleModeMissingEnabled { get; set; }
        [T9900ParameterMapper(Parameter = 113)]
        public T9900Instrument.MissingSignalEnable MultipleModeOverrunEnabled { get; set; }
        [T9900ParameterMapper(Parameter = 116)]
        public T9900Instrument.MissingSignalEnable MultipleModeHiFlowEnabled { get; set; }
        [T9900ParameterMapper(Parameter = 119)]
        public T9900Instrument.MissingSignalEnable MultipleModeErrorEnabled { get; set; }
        [T9900ParameterMapper(Parameter = 124)]
        public T9900Instrument.MissingSignalEnable MissingSignalModeStopBatchEnable { get; set; }
        [T9900ParameterMapper(Parameter = 127)]
        public T9900Instrument.MissingSignalEnable HiFlowModeStopBatchEnable { get; set; }
        [T9900ParameterMapper(Parameter = 130)]
        public T9900Instrument.MissingSignalEnable ErrorModeStopBatchEnable { get; set; }
        [T9900ParameterMapper(Parameter = 133)]
        public T9900Instrument.MissingSignalEnable MultipleModeStopBatchEnable { get; set; }

        #endregion
    }
}
