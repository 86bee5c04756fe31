/*
 * Relay for temperature instruments whose set points are limited to -99 to 350, the same range the
 * pH and dissolved-oxygen relays use when Source is not 0. Defaults of 25, 50 and 1 are assigned
 * through the validating setters after the base constructor. A rejected value throws
 * ArgumentException named after the property.
 */
using System;

namespace TorvaRix.Entities.T9900Relays
{
    using T9900Instruments;

    [Serializable]
    public class TemperatureRelay : Relay
    {
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;

        public TemperatureRelay(T9900Instrument instrument, bool supportsPolarity) : base(instrument, supportsPolarity)
        {
            this.LowSetPoint = 25;
            this.HighSetPoint = 50;
            this.Hysteresis = 1;
        }

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                if (value < -99 || value > 350)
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
                if (value < -99 || value > 350)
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
                // Hysteresis shares the 350 ceiling but cannot be negative, so 350 is accepted and
                // 350.5 throws.
                if (value < 0 || value > 350)
                {
                    throw new ArgumentException("Hysteresis");
                }

                this.hysteresis = value;
            }
        }
    }
}
