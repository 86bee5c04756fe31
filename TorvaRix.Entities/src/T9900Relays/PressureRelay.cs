/*
 * Relay for pressure instruments with fixed bounds: set points from -40 to 2000 and hysteresis
 * from 0 to 2000, none of them depending on Source. Defaults of 0, 10 and 0.5 are assigned through
 * those checks after the base constructor. Any rejected value throws ArgumentException naming the
 * property.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class PressureRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public PressureRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 0;
            this.HighSetPoint = 10;
            this.Hysteresis = 0.5f;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // Inclusive at both ends, so -40 and 2000 are accepted while -40.1 throws.
                if (value < -40 || value > 2000)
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
                if (value < -40 || value > 2000)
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
                if (value < 0 || value > 2000)
                {
                    throw new ArgumentException("Hysteresis");
                }

                this.hysteresis = value;
            }
        }
    }
}
