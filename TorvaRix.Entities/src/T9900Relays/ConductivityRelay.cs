/*
 * Relay for conductivity instruments that range-checks its setpoints and hysteresis, throwing
 * ArgumentException on out-of-range values.
 */
namespace TorvaRix.Entities.T9900Relays
{
    using System;

    [Serializable]
    public class ConductivityRelay : Relay
    {
        #region Member Variables
        private float lowSetPoint;
        private float highSetPoint;
        private float hysteresis;
        #endregion

        public ConductivityRelay(T9900Instrument instrument, bool supportsPolarity)
            : base(instrument, supportsPolarity)
        {
            // These defaults go through the property setters, so each one is validated; a high
            // setpoint of 10 passes whichever range HighSetPoint applies.
            this.LowSetPoint = 0.0f;
            this.HighSetPoint = 10f;
            this.Hysteresis = 0.5f;
            this.CycleTime = 0.0f;
        }

        #region Properties

        [T9900ParameterMapper(Parameter = 25)]
        public override float LowSetPoint
        {
            get { return this.lowSetPoint; }
            set
            {
                // Accepts -9999 to 99999 inclusive, so the bounds themselves pass.
                if (value < -9999F || value > 99999F)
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
                // Mode 9 narrows the range to 0 to 100, so 150 throws there but is accepted in
                // other modes. Mode is read at assignment, so set Mode before HighSetPoint,
                // because changing Mode later does not recheck the stored value.
                if (this.Mode == 9)
                {
                    if (value < 0.0f || value > 100f)
                    {
                        throw new ArgumentException("HighSetPoint");
                    }
                }
                else
                {
                    if (value < -9999F || value > 99999F)
                    {
                        throw new ArgumentException("HighSetPoint");
                    }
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
                // Negative hysteresis is rejected, while zero is allowed.
                if (value < 0f || value > 99999F)
                {
                    throw new ArgumentException("Hysteresis");
                }
                this.hysteresis = value;
            }
        }
        #endregion
    }
}
