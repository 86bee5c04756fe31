/*
 * Relay used for Generic420 instruments, holding set points and hysteresis within fixed bounds
 * that do not depend on Source or the instrument. The constructor assigns 0, 5 and 0 through the
 * checking setters once the base constructor has filled the shared settings. An out-of-range value
 * throws ArgumentException named after the property and leaves the stored value unchanged.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class GenericRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public GenericRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 0;
            this.HighSetPoint = 5;
            this.Hysteresis = 0;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // Both set points accept -9999 to 99999 inclusive; Hysteresis uses 0 to 99999, so
                // a hysteresis of 0 is allowed.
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
