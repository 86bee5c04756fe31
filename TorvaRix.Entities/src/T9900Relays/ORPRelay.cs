/*
 * Relay for ORP instruments with a narrower window than the generic relays: set points run from
 * -1999 to 1999.9 and hysteresis from 0 to 1999.9. Defaults of -500, 500 and 10 go through these
 * setters after the base constructor. The base class lists only source 0 for ORP, and the bounds
 * here ignore Source.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class ORPRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public ORPRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = -500;
            this.HighSetPoint = 500;
            this.Hysteresis = 10;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // The upper bound is a float literal, so 1999.9 itself is accepted while 1999.95
                // exceeds it and throws.
                if (value < -1999 || value > 1999.9f)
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
                if (value < -1999 || value > 1999.9f)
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
                if (value < 0 || value > 1999.9f)
                {
                    throw new ArgumentException("Hysteresis");
                }

                this.hysteresis = value;
            }
        }
    }
}
