/*
 * Holds the settings of a batch-type instrument as properties, each tagged with a parameter number
 * through T9900ParameterMapper. Most setters check range or format and throw ArgumentException on
 * a bad value, leaving the stored value unchanged; the enum settings other than BatchMode are
 * plain auto-properties with no check. The constructor fills in defaults through those same
 * setters and wires a private controller to the three relays inherited from the base class.
 * Setting BatchMode resets the supported modes of all three relays through that controller.
 * ValidateInstrumentParameters returns rule violations across relays as messages instead of
 * throwing.
 */
namespace TorvaRix.Entities.T9900Instruments
{
    using TorvaRix.Entities.T9900Relays;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class BatchInstrument : T9900Instrument
    {
        private string instrumentName;
        private string calibrationDate;
        private string batchUnits;
        private string totalizerUnits;
        private string flowUnits;
        private float totalizerFactor;
        /// <summary>
        /// Each of the ten batches has a name, size and K factor stored in its own three fields,
        /// with a matching three properties further down.
        /// </summary>
        private string batch1Name;
        private float batch1Size;
        private float batch1KFactor;
        private string batch2Name;
        private float batch2Size;
        private float batch2KFactor;
        private string batch3Name;
        private float batch3Size;
        private float batch3KFactor;
        private string batch4Name;
        private float batch4Size;
        private float batch4KFactor;
        private string batch5Name;
        private float batch5Size;
        private float batch5KFactor;
        private string batch6Name;
        private float batch6Size;
        private float batch6KFactor;
        private string batch7Name;
        private float batch7Size;
        private float batch7KFactor;
        private string batch8Name;
        private float batch8Size;
        private float batch8KFactor;
        private string batch9Name;
        private float batch9Size;
        private float batch9KFactor;
        private string batch10Name;
        private float batch10Size;
        private float batch10KFactor;
        private float manualOverrunCompensation;
        private float startingSourceVolume;
        private float percentTwoStageSetPoint;
        private float missingSignalDelay;
        private float totalLockPasswordRequired;
        private T9900Instrument.BatchMode batchMode;
        /// <summary>
        /// Holds the three base relays typed as BatchRelay so a BatchMode change can reset them
        /// together; it is created once in the constructor and never replaced.
        /// </summary>
        private BatchRelayController batchRelayController;

        /// <summary>
        /// Defaults go through the property setters, so each default must pass its own validator;
        /// an out-of-range default would make construction throw.
        /// </summary>
        public BatchInstrument()
            : base(T9900Instrument.MSInstrumentType.Batch)
        {
            // Sets the field directly because the BatchMode setter calls batchRelayController,
            // which is still null until the next statement runs.
            batchMode = T9900Instrument.BatchMode.Simple;
            // The casts throw InvalidCastException if the base class supplies relays that are not
            // BatchRelay; all three must be set before anything calls ResetSuppoertedModes.
            batchRelayController = new BatchRelayController
            {
                BatchRelay1 = (BatchRelay)Relay1,
                BatchRelay2 = (BatchRelay)Relay2,
                BatchRelay3 = (BatchRelay)Relay3
            };
            // Memo defaults are padded with spaces to exactly 13 characters, the most
            // ValidateMemoField accepts.
            InstrumentName = "    BATCH    ";
            CalibrationDate = "10-20-2012 --";
            // The leading space pads the value to 4 characters, the most BatchUnits accepts.
            BatchUnits = " GAL";
            TotalizerUnits = "   GALLONS   ";
            FlowUnits = " GPM";
            // A factor of 1 falls inside the K-factor range of 0.0001 to 9999999.
            TotalizerFactor = 1f;
            Batch1Name = "BATCH 1      ";
            // Only batch 1 gets a nonzero size; the value 0 used for the other batches passes
            // ValidateVolume because its lower bound of 0 is inclusive.
            Batch1Size = 100f;
            Batch1KFactor = 60f;
            Batch2Name = "BATCH 2      ";
            Batch2Size = 0f;
            Batch2KFactor = 60f;
            Batch3Name = "BATCH 3      ";
            Batch3Size = 0f;
            Batch3KFactor = 60f;
            Batch4Name = "BATCH 4      ";
            Batch4Size = 0f;
            Batch4KFactor = 60f;
            Batch5Name = "BATCH 5      ";
            Batch5Size = 0f;
            Batch5KFactor = 60f;
            Batch6Name = "BATCH 6      ";
            Batch6Size = 0f;
            Batch6KFactor = 60f;
            Batch7Name = "BATCH 7      ";
            Batch7Size = 0f;
            Batch7KFactor = 60f;
            Batch8Name = "BATCH 8      ";
            Batch8Size = 0f;
            Batch8KFactor = 60f;
            Batch9Name = "BATCH 9      ";
            Batch9Size = 0f;
            Batch9KFactor = 60f;
            Batch10Name = "BATCH 10     ";
            Batch10Size = 0f;
            Batch10KFactor = 60f;
            ManualOverrunCompensation = 0f;
            StartingSourceVolume = 1000f;
            // 95 lies inside the 1 to 99 range enforced by the PercentTwoStageSetPoint setter.
            PercentTwoStageSetPoint = 95f;
            MissingSignalDelay = 6f;
            // This assigns the auto-property, not the float field of the same spelling declared
            // above; the property's type and the enum share a name.
            TotalLockPasswordRequired = T9900Instrument.TotalLockPasswordRequired.LockOn;
            SensorType = T9900Instrument.SensorType.FrequencySensor;
            ConfirmOption = T9900Instrument.ConfirmOption.None;
            FlowTimebase = T9900Instrument.FlowTimebase.Uppercase_S;
            VolumeCountDirection = T9900Instrument.VolumeCountDirection.CountUp;
            SourceVolumeDisplay = T9900Instrument.SourceVolumeDisplay.DoNotShow;
            BarGraphSource = T9900Instrument.BarGraphSource.BatchProgress;
            LoopSource = T9900Instrument.LoopSource.BatchCompletion;
            LoopOutputAtBatchCompletion = T9900Instrument.LoopOutputAtBatchCompletion.mA20;
            MissingSignalEnable = T9900Instrument.MissingSignalEnable.Disabled;
        }

        /// <summary>
        /// Collects every relay-rule violation into one list, so a caller sees all problems at
        /// once; an empty list means the configuration passed.
        /// </summary>
        public override List<string> ValidateInstrumentParameters()
        {
            List<string> errors = new List<string>();
            // Only Advanced mode is checked; in Simple mode the method returns an empty list
            // whatever the relay modes are.
            if (BatchMode == T9900Instrument.BatchMode.Advanced)
            {
                // Converts each relay's Mode to the private RelayMode enum by underlying value, so
                // list index 0, 1 and 2 correspond to Relay1, Relay2 and Relay3.
                List<RelayMode> relayModes = new List<RelayMode>
                {
                    (RelayMode)Relay1.Mode,
                    (RelayMode)Relay2.Mode,
                    (RelayMode)Relay3.Mode
                };

                // Every rule below applies only when at least one relay is Two Stage. For example,
                // modes Off, Batch, Off add no error.
                if (relayModes.Any(x => x == RelayMode.TwoStage))
                {
                    if (relayModes.Count(x => x == RelayMode.TwoStage) > 1)
                    {
                        errors.Add("Only one relay can be set to Two Stage");
                    }

                    // Example: Two Stage, Two Stage, Off adds both the single-Two-Stage message
                    // and this missing-Bypass message, because the checks are independent.
                    if (!relayModes.Any(x => x == RelayMode.Bypass))
                    {
                        errors.Add("One relay must be set to Bypass when a relay is set to Two Stage");
                    }
                    else
                    {
                        if (relayModes.Count(x => x == RelayMode.Bypass) > 1)
                        {
                            errors.Add("Only one relay can be set to Bypass");
                        }

                        // IndexOf gives the position of the first relay in each mode, which is
                        // enough to compare once the counts above are known.
                        int twoStageIndex = relayModes.IndexOf(RelayMode.TwoStage);
                        int bypassIndex = relayModes.IndexOf(RelayMode.Bypass);
                        if (twoStageIndex == bypassIndex)
                        {
                            errors.Add("Bypass relay must be different then Two Stage Relay.");
                        }
                    }
                }
            }
            // Errors appear in the order the checks ran.
            return errors;
        }

        /// <summary>
        /// The name may be null or empty; otherwise it must be at most 13 characters, each from the
        /// allowed memo set.
        /// </summary>
        [T9900ParameterMapper(Parameter = 60)]
        public string InstrumentName
        {
            get { return instrumentName; }
            set
            {
                ValidateMemoField(value, "instrumentName");
                instrumentName = value;
            }
        }

        [T9900ParameterMapper(Parameter = 61)]
        public string CalibrationDate
        {
            get { return calibrationDate; }
            set
            {
                ValidateMemoField(value, "calibrationDate");
                calibrationDate = value;
            }
        }

        [T9900ParameterMapper(Parameter = 62)]
        public string BatchUnits
        {
            get { return batchUnits; }
            set
            {
                // A null or empty value is ignored and the previous units are kept, unlike
                // TotalizerUnits, which stores it.
                if (!string.IsNullOrEmpty(value))
                {
                    // Up to 4 characters are accepted, and shorter values are stored as given
                    // without padding.
                    if (value.Length > 4)
                    {
                        throw new ArgumentException("batchUnits");
                    }
                    batchUnits = value;
                }
            }
        }

        [T9900ParameterMapper(Parameter = 63)]
        public string TotalizerUnits
        {
            get { return totalizerUnits; }
            set
            {
                // Null or empty skips the checks and is stored as is; otherwise the value is
                // limited to 13 characters and may not contain a period.
                if (!string.IsNullOrEmpty(value))
                {
                    if (value.Length > 13 || value.Contains("."))
                    {
                        throw new ArgumentException("totalizerUnits");
                    }
                }
                totalizerUnits = value;
            }
        }

        [T9900ParameterMapper(Parameter = 64)]
        public string FlowUnits
        {
            get { return flowUnits; }
            set
            {
                // PadLeft right-aligns short input to 4 characters, for example GPM becomes space
                // G P M; it leaves longer input unchanged, and a null value throws
                // NullReferenceException here before any check.
                string units = value.PadLeft(4);
                // Input longer than 4 characters fails this length check, because padding never
                // truncates.
                if (string.IsNullOrEmpty(units) || units.Length != 4)
                {
                    throw new ArgumentException("flowUnits");
                }
                // The last two characters are each checked against their own allowed set from the
                // base class. For the padded GPM example, M must be in the fourth-position set and
                // P in the third-position set.
                if (!T9900Instrument.flowUnits4thPosition.Contains(units[3]))
                {
                    throw new ArgumentException("flowUnits");
                }
                if (!T9900Instrument.flowUnits3rdPosition.Contains(units[2]))
                {
                    throw new ArgumentException("flowUnits");
                }
                // The padded form is stored, so the getter can return a different string than the
                // one that was set.
                flowUnits = units;
            }
        }

        [T9900ParameterMapper(Parameter = 65)]
        public float TotalizerFactor
        {
            get { return totalizerFactor; }
            set
            {
                // Uses the same 0.0001 to 9999999 range as the per-batch K factors.
                ValidateKFactor(value, "TotalizerFactor");
                totalizerFactor = value;
            }
        }

        /// <summary>
        /// Batch parameters run in threes from 66: batch n has its name at 66 + 3(n - 1), its size
        /// one number higher and its K factor two higher. For batch 10 that gives 93, 94 and 95.
        /// </summary>
        [T9900ParameterMapper(Parameter = 66)]
        public string Batch1Name
        {
            get { return batch1Name; }
            set
            {
                ValidateMemoField(value, "batch1Name");
                batch1Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 67)]
        public float Batch1Size
        {
            get { return batch1Size; }
            set
            {
                // Batch sizes share the 0 to 99999 volume range, both bounds inclusive.
                ValidateVolume(value, "batch1Size");
                batch1Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 68)]
        public float Batch1KFactor
        {
            get { return batch1KFactor; }
            set
            {
                ValidateKFactor(value, "batch1KFactor");
                batch1KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 69)]
        public string Batch2Name
        {
            get { return batch2Name; }
            set
            {
                ValidateMemoField(value, "batch2Name");
                batch2Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 70)]
        public float Batch2Size
        {
            get { return batch2Size; }
            set
            {
                ValidateVolume(value, "batch2Size");
                batch2Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 71)]
        public float Batch2KFactor
        {
            get { return batch2KFactor; }
            set
            {
                ValidateKFactor(value, "batch2KFactor");
                batch2KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 72)]
        public string Batch3Name
        {
            get { return batch3Name; }
            set
            {
                ValidateMemoField(value, "batch3Name");
                batch3Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 73)]
        public float Batch3Size
        {
            get { return batch3Size; }
            set
            {
                ValidateVolume(value, "batch3Size");
                batch3Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 74)]
        public float Batch3KFactor
        {
            get { return batch3KFactor; }
            set
            {
                ValidateKFactor(value, "batch3KFactor");
                batch3KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 75)]
        public string Batch4Name
        {
            get { return batch4Name; }
            set
            {
                ValidateMemoField(value, "batch4Name");
                batch4Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 76)]
        public float Batch4Size
        {
            get { return batch4Size; }
            set
            {
                ValidateVolume(value, "batch4Size");
                batch4Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 77)]
        public float Batch4KFactor
        {
            get { return batch4KFactor; }
            set
            {
                ValidateKFactor(value, "batch4KFactor");
                batch4KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 78)]
        public string Batch5Name
        {
            get { return batch5Name; }
            set
            {
                ValidateMemoField(value, "batch5Name");
                batch5Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 79)]
        public float Batch5Size
        {
            get { return batch5Size; }
            set
            {
                ValidateVolume(value, "batch5Size");
                batch5Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 80)]
        public float Batch5KFactor
        {
            get { return batch5KFactor; }
            set
            {
                ValidateKFactor(value, "batch5KFactor");
                batch5KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 81)]
        public string Batch6Name
        {
            get { return batch6Name; }
            set
            {
                ValidateMemoField(value, "batch6Name");
                batch6Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 82)]
        public float Batch6Size
        {
            get { return batch6Size; }
            set
            {
                ValidateVolume(value, "batch6Size");
                batch6Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 83)]
        public float Batch6KFactor
        {
            get { return batch6KFactor; }
            set
            {
                ValidateKFactor(value, "batch6KFactor");
                batch6KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 84)]
        public string Batch7Name
        {
            get { return batch7Name; }
            set
            {
                ValidateMemoField(value, "batch7Name");
                batch7Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 85)]
        public float Batch7Size
        {
            get { return batch7Size; }
            set
            {
                ValidateVolume(value, "batch7Size");
                batch7Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 86)]
        public float Batch7KFactor
        {
            get { return batch7KFactor; }
            set
            {
                ValidateKFactor(value, "batch7KFactor");
                batch7KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 87)]
        public string Batch8Name
        {
            get { return batch8Name; }
            set
            {
                ValidateMemoField(value, "batch8Name");
                batch8Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 88)]
        public float Batch8Size
        {
            get { return batch8Size; }
            set
            {
                ValidateVolume(value, "batch8Size");
                batch8Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 89)]
        public float Batch8KFactor
        {
            get { return batch8KFactor; }
            set
            {
                ValidateKFactor(value, "batch8KFactor");
                batch8KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 90)]
        public string Batch9Name
        {
            get { return batch9Name; }
            set
            {
                ValidateMemoField(value, "batch9Name");
                batch9Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 91)]
        public float Batch9Size
        {
            get { return batch9Size; }
            set
            {
                ValidateVolume(value, "batch9Size");
                batch9Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 92)]
        public float Batch9KFactor
        {
            get { return batch9KFactor; }
            set
            {
                ValidateKFactor(value, "batch9KFactor");
                batch9KFactor = value;
            }
        }

        [T9900ParameterMapper(Parameter = 93)]
        public string Batch10Name
        {
            get { return batch10Name; }
            set
            {
                ValidateMemoField(value, "batch10Name");
                batch10Name = value;
            }
        }

        [T9900ParameterMapper(Parameter = 94)]
        public float Batch10Size
        {
            get { return batch10Size; }
            set
            {
                ValidateVolume(value, "batch10Size");
                batch10Size = value;
            }
        }

        [T9900ParameterMapper(Parameter = 95)]
        public float Batch10KFactor
        {
            get { return batch10KFactor; }
            set
            {
                ValidateKFactor(value, "batch10KFactor");
                batch10KFactor = value;
            }
        }

        /// <summary>
        /// Overrun compensation and starting source volume reuse the batch-size range of 0 to
        /// 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 96)]
        public float ManualOverrunCompensation
        {
            get { return manualOverrunCompensation; }
            set
            {
                ValidateVolume(value, "manualOverrunCompensation");
                manualOverrunCompensation = value;
            }
        }

        [T9900ParameterMapper(Parameter = 97)]
        public float StartingSourceVolume
        {
            get { return startingSourceVolume; }
            set
            {
                ValidateVolume(value, "startingSourceVolume");
                startingSourceVolume = value;
            }
        }

        [T9900ParameterMapper(Parameter = 98)]
        public float PercentTwoStageSetPoint
        {
            get { return percentTwoStageSetPoint; }
            set
            {
                // Both bounds are inclusive, so 1 and 99 are accepted and 0 and 100 are rejected.
                if (value < 1f || value > 99f)
                {
                    throw new ArgumentException("percentTwoStageSetPoint");
                }
                percentTwoStageSetPoint = value;
            }
        }

        [T9900ParameterMapper(Parameter = 99)]
        public float MissingSignalDelay
        {
            get { return missingSignalDelay; }
            set
            {
                // Unlike the two-stage set point, this range starts at 0, so a delay of zero is
                // accepted.
                if (value < 0f || value > 99f)
                {
                    throw new ArgumentException("missingSignalDelay");
                }
                missingSignalDelay = value;
            }
        }

        [T9900ParameterMapper(Parameter = 100)]
        public T9900Instrument.TotalLockPasswordRequired TotalLockPasswordRequired { get; set; }

        [T9900ParameterMapper(Parameter = 101)]
        public T9900Instrument.SensorType SensorType { get; set; }

        [T9900ParameterMapper(Parameter = 102)]
        public T9900Instrument.ConfirmOption ConfirmOption { get; set; }

        [T9900ParameterMapper(Parameter = 103)]
        public T9900Instrument.BatchMode BatchMode
        {
            get { return batchMode; }
            // The new mode is stored before the relays are reset, so the relays' reset runs after
            // the change.
            set
            {
                batchMode = value;
                // Runs on every assignment, even when the value is unchanged.
                batchRelayController.ResetSuppoertedModes();
            }
        }

        [T9900ParameterMapper(Parameter = 104)]
        public T9900Instrument.FlowTimebase FlowTimebase { get; set; }

        [T9900ParameterMapper(Parameter = 105)]
        public T9900Instrument.VolumeCountDirection VolumeCountDirection { get; set; }

        [T9900ParameterMapper(Parameter = 106)]
        public T9900Instrument.SourceVolumeDisplay SourceVolumeDisplay { get; set; }

        [T9900ParameterMapper(Parameter = 107)]
        public T9900Instrument.BarGraphSource BarGraphSource { get; set; }

        [T9900ParameterMapper(Parameter = 108)]
        public T9900Instrument.LoopSource LoopSource { get; set; }

        [T9900ParameterMapper(Parameter = 109)]
        public T9900Instrument.LoopOutputAtBatchCompletion LoopOutputAtBatchCompletion { get; set; }

        [T9900ParameterMapper(Parameter = 123)]
        public T9900Instrument.MissingSignalEnable MissingSignalEnable { get; set; }

        /// <summary>
        /// This and SaveOverride are not set in the constructor, so they start at their enum's
        /// default value.
        /// </summary>
        [T9900ParameterMapper(Parameter = 137)]
        public T9900Instrument.AutomaticManualCompensationSelection AutomaticManualCompensationSelection { get; set; }

        [T9900ParameterMapper(Parameter = 138)]
        public T9900Instrument.OffOn SaveOverride { get; set; }

        /// <summary>
        /// Null and empty values return early and are accepted. Otherwise the value is rejected
        /// when it is longer than 13 characters or contains any character outside the allowed set.
        /// </summary>
        private static void ValidateMemoField(string value, string parameterName)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            if (value.Length > 13)
            {
                throw new ArgumentException(parameterName);
            }
            foreach (char character in value)
            {
                // AllowableMemoFieldCharacters is called again for each character, and the first
                // disallowed character ends the check with the parameter name as the message.
                if (!T9900Instrument.AllowableMemoFieldCharacters().Contains(character))
                {
                    throw new ArgumentException(parameterName);
                }
            }
        }

        private static void ValidateVolume(float value, string parameterName)
        {
            // The accepted range is 0 to 99999 inclusive; the float is widened to double for the
            // lower-bound comparison.
            if (value < 0d || value > 99999f)
            {
                throw new ArgumentException(parameterName);
            }
        }

        private static void ValidateKFactor(float value, string parameterName)
        {
            // The accepted range is 0.0001 to 9999999 inclusive, so zero and negative factors are
            // rejected.
            if (value < 0.0001 || value > 9999999f)
            {
                throw new ArgumentException(parameterName);
            }
        }

        /// <summary>
        /// Values follow declaration order from Off = 0 to Bypass = 12. The cast in
        /// ValidateInstrumentParameters depends on that order, so reordering members would change
        /// which relay value is read as TwoStage or Bypass.
        /// </summary>
        private enum RelayMode
        {
            Off,
            Batch,
            HiFlow,
            VolumePulse,
            EndofBatchPulse,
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
        /// Marked Serializable like the class that owns it, since it is kept in an instance field
        /// of that class.
        /// </summary>
        [Serializable]
        private class BatchRelayController
        {
            public BatchRelay BatchRelay1 { get; internal set; }
            public BatchRelay BatchRelay2 { get; internal set; }
            public BatchRelay BatchRelay3 { get; internal set; }
            /// <summary>
            /// Resets Relay1, Relay2 and Relay3 in that order. A null relay would throw
            /// NullReferenceException before the later ones are reset.
            /// </summary>
            public void ResetSuppoertedModes()
            {
                BatchRelay1.ResetSupportedModes();
                BatchRelay2.ResetSupportedModes();
                BatchRelay3.ResetSupportedModes();
            }
        }
    }
}
