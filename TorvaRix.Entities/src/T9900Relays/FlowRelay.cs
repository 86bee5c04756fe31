/*
 * Relay for flow instruments (the factory also creates it for Factory instruments) with fixed
 * bounds that depend neither on Source nor on the instrument. Defaults of 0, 100 and 0.5 are
 * assigned through the validating setters after the base constructor has run. No rule keeps
 * LowSetPoint below HighSetPoint.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class FlowRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public FlowRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 0;
            this.HighSetPoint = 100;
            this.Hysteresis = 0.5f;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // Inclusive range -9999 to 99999; HighSetPoint uses the same range, while
                // Hysteresis keeps the upper bound but may not go below 0.
                if (value < -9999 || value > 99999)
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
                if (value < -9999 || value > 99999)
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
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Hysteresis");
                }

                this.hysteresis = value;
            }
        }
    }
}
