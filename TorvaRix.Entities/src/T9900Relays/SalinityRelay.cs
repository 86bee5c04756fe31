/*
 * Relay for salinity instruments with defaults of 20 and 40 for the set points and 0.5 for
 * hysteresis, assigned through the checking setters after the base constructor. The bounds are
 * fixed at -9999 to 99999 for set points and 0 to 99999 for hysteresis. They do not follow Source,
 * even though the base class offers Temperature as source 1 for this type.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class SalinityRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public SalinityRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 20;
            this.HighSetPoint = 40;
            this.Hysteresis = 0.5f;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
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
                // Example: 0.5 passes, while -0.5 throws ArgumentException and leaves the previous
                // value in place.
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Hysteresis");
                }

                this.hysteresis = value;
            }
        }
    }
}
