/*
 * Relay for pH instruments whose set-point limits switch with Source: 0 to 15 for source 0 and -99
 * to 350 otherwise. Source also clamps the stored set points when it changes. The limits live in
 * instance fields whose initializers run before the base constructor. That order matters because
 * the base constructor assigns Source = 0 through the override here. The first call clamps the
 * still-zero set points, and the constructor body then sets 4, 8 and 0.5.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class PhRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;
        private float phLow = 0;
        private float phHigh = 15;
        private float tempLow = -99;
        private float tempHigh = 350;
        /// <summary>
        /// Backing field for the overridden Source; the setters read it through the property to
        /// pick which range applies.
        /// </summary>
        private int source;

        public PhRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 4;
            this.HighSetPoint = 8;
            this.Hysteresis = 0.5f;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // The check uses the Source in effect at assignment time, so a value clamped by
                // the Source setter is validated against the old source's range. Example: with
                // source 1 and LowSetPoint -20, switching to 0 writes Min(Max(-20, 0), 15) = 0,
                // which is checked against -99 to 350.
                if (this.Source == 0)
                {
                    if (value < this.phLow || value > this.phHigh)
                    {
                        throw new ArgumentException("LowSetPoint");
                    }
                }
                else if (value < this.tempLow || value > this.tempHigh)
                {
                    throw new ArgumentException("LowSetPoint");
                }

                this.lowSetPoint = value;
            }
        }

        [T9900ParameterMapper(Parameter = 26)]
        public override float HighSetPoint
        {
            get { return this.highSetPoint; }
            set
            {
                if (this.Source == 0)
                {
                    if (value < this.phLow || value > this.phHigh)
                    {
                        throw new ArgumentException("HighSetPoint");
                    }
                }
                else if (value < this.tempLow || value > this.tempHigh)
                {
                    throw new ArgumentException("HighSetPoint");
                }

                this.highSetPoint = value;
            }
        }

        [T9900ParameterMapper(Parameter = 27)]
        public override float Hysteresis
        {
            get { return this.hysteresis; }
            set
            {
                // Hysteresis is always held to 0 to 15, whatever Source is.
                if (value < this.phLow || value > this.phHigh)
                {
                    throw new ArgumentException("Hysteresis");
                }

                this.hysteresis = value;
            }
        }

        [T9900ParameterMapper(Parameter = 34)]
        public override int Source
        {
            get { return this.source; }
            set
            {
                // Only the first matching branch runs. Switching to 0 clamps both set points;
                // switching to 1 adjusts at most one set point per call.
                if (value == 0)
                {
                    this.LowSetPoint = Math.Min(Math.Max(this.LowSetPoint, this.phLow), this.phHigh);
                    this.HighSetPoint = Math.Min(Math.Max(this.HighSetPoint, this.phLow), this.phHigh);
                }
                else if (value == 1 && this.LowSetPoint < this.tempLow)
                {
                    this.LowSetPoint = this.tempLow;
                }
                else if (value == 1 && this.HighSetPoint > this.tempHigh)
                {
                    this.HighSetPoint = this.tempHigh;
                }

                // Stored after any clamping, and any integer is accepted; nothing here checks it
                // against SupportedSources.
                this.source = value;
            }
        }
    }
}
