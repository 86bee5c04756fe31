/*
 * Relay for dissolved-oxygen instruments whose set-point and hysteresis limits depend on both the
 * relay's Source and the unit chosen on the owning instrument. The constructor keeps the
 * instrument cast to DissolvedOxygenInstrument. While Source is 0, each of the three setters reads
 * that instrument's DissolvedOxygenMeasurementUnit on every assignment; for any other Source a
 * fixed -99 to 350 range applies. Values are checked only when they are assigned, so a later
 * change to Source or to the instrument's unit leaves stored values as they are. No set point is
 * assigned during construction, so all three start at 0.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class DORelay : Relay
    {
        /// <summary>
        /// Inclusive upper bound for all three values when the instrument reports TORR; the PPM and
        /// percent-saturation limits are written inline.
        /// </summary>
        private const float maxTORR = 1000;
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;
        /// <summary>
        /// Result of an as-cast, so it is null when the instrument is not a
        /// DissolvedOxygenInstrument; the Source 0 branches read its unit and therefore need it to
        /// be non-null.
        /// </summary>
        private DissolvedOxygenInstrument master;

        /// <summary>
        /// The base constructor runs first and assigns Source = 0 but no set point, so master is
        /// not read before it is assigned here.
        /// </summary>
        public DORelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity) { this.master = instrument as DissolvedOxygenInstrument; }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // Example with Source 0: 60 is rejected when the unit is PPM (limit 50) but
                // accepted under PercentSaturation (limit 200); with any other Source the same 60
                // passes the -99 to 350 check.
                if (this.Source == 0)
                {
                    switch (this.master.DissolvedOxygenMeasurementUnit)
                    {
                        case DissolvedOxygenMeasurementUnit.PPM:
                            if (value < 0 || value > 50)
                            {
                                throw new ArgumentException("LowSetPoint");
                            }
                            break;
                        case DissolvedOxygenMeasurementUnit.PercentSaturation:
                            if (value < 0 || value > 200)
                            {
                                throw new ArgumentException("LowSetPoint");
                            }
                            break;
                        case DissolvedOxygenMeasurementUnit.TORR:
                            if (value < 0 || value > maxTORR)
                            {
                                throw new ArgumentException("LowSetPoint");
                            }
                            break;
                        // A unit other than the three handled ones fails with
                        // InvalidOperationException rather than ArgumentException, so callers
                        // catching only ArgumentException will not see it.
                        default:
                            throw new InvalidOperationException();
                    }

                    this.lowSetPoint = value;
                }
                else
                {
                    // Non-zero Source uses the same -99 to 350 range as TemperatureRelay.
                    if (value < -99 || value > 350)
                    {
                        throw new ArgumentException("LowSetPoint");
                    }

                    this.lowSetPoint = value;
                }
            }
        }

        [T9900ParameterMapper(Parameter = 26)]
        public override float HighSetPoint
        {
            get { return this.highSetPoint; }
            set
            {
                // Same unit-dependent limits as LowSetPoint; nothing compares HighSetPoint with
                // LowSetPoint.
                if (this.Source == 0)
                {
                    switch (this.master.DissolvedOxygenMeasurementUnit)
                    {
                        case DissolvedOxygenMeasurementUnit.PPM:
                            if (value < 0 || value > 50)
                            {
                                throw new ArgumentException("HighSetPoint");
                            }
                            break;
                        case DissolvedOxygenMeasurementUnit.PercentSaturation:
                            if (value < 0 || value > 200)
                            {
                                throw new ArgumentException("HighSetPoint");
                            }
                            break;
                        case DissolvedOxygenMeasurementUnit.TORR:
                            if (value < 0 || value > maxTORR)
                            {
                                throw new ArgumentException("HighSetPoint");
                            }
                            break;
                        default:
                            throw new InvalidOperationException();
                    }

                    this.highSetPoint = value;
                }
                else
                {
                    if (value < -99 || value > 350)
                    {
                        throw new ArgumentException("HighSetPoint");
                    }

                    this.highSetPoint = value;
                }
            }
        }

        [T9900ParameterMapper(Parameter = 27)]
        public override float Hysteresis
        {
            get { return this.hysteresis; }
            set
            {
                // Hysteresis copies the set-point limits exactly, so under Source 0 its floor is
                // 0, and under any other Source it may be negative down to -99.
                if (this.Source == 0)
                {
                    switch (this.master.DissolvedOxygenMeasurementUnit)
                    {
                        case DissolvedOxygenMeasurementUnit.PPM:
                            if (value < 0 || value > 50)
                            {
                                throw new ArgumentException("Hysteresis");
                            }
                            break;
                        case DissolvedOxygenMeasurementUnit.PercentSaturation:
                            if (value < 0 || value > 200)
                            {
                                throw new ArgumentException("Hysteresis");
                            }
                            break;
                        case DissolvedOxygenMeasurementUnit.TORR:
                            if (value < 0 || value > maxTORR)
                            {
                                throw new ArgumentException("Hysteresis");
                            }
                            break;
                        default:
                            throw new InvalidOperationException();
                    }

                    this.hysteresis = value;
                }
                else
                {
                    if (value < -99 || value > 350)
                    {
                        throw new ArgumentException("Hysteresis");
                    }

                    this.hysteresis = value;
                }
            }
        }
    }
}
