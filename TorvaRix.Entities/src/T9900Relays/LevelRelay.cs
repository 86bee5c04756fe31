/*
 * Relay for level instruments with defaults of 1 and 23 for the set points and 0.2 for hysteresis,
 * each assigned through its validating setter after the base constructor has set the shared
 * defaults. The bounds are fixed and do not change with Source, although the base class offers
 * Level and Volume as the two sources for this instrument type.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class LevelRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public LevelRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 1;
            this.HighSetPoint = 23;
            this.Hysteresis = 0.2f;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // Both set points share -9999 to 99999 inclusive; Hysteresis starts its range at
                // 0, so a negative width throws ArgumentException.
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
