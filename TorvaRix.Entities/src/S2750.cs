/*
 * Holds the configuration of a sensor whose setpoint limits depend on S2750SensorType: 0 to 15 for
 * pH and -2000 to 2000 for any other type. Setpoints are stored exactly as given, with no unit
 * conversion.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2750
    {
        #region Fields

        private float setPoint4mA;
        private float setPoint20mA;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The type is checked only when a setpoint is assigned, so changing it later does not
        /// revalidate setpoints already stored.
        /// </summary>
        public S2750SensorType SensorType { get; set; }

        public float SetPoint4mA
        {
            get
            {
                return this.setPoint4mA;
            }
            set
            {
                // pH setpoints must lie in 0 to 15 inclusive; every other sensor type uses -2000
                // to 2000 inclusive.
                if (this.SensorType == S2750SensorType.pH)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Invalid Range. (0 - 15");
                    }
                    this.setPoint4mA = value;
                }
                else
                {
                    if (value < -2000 || value > 2000)
                    {
                        throw new ArgumentException("Invalid Range. (-2000 - 2000");
                    }
                    this.setPoint4mA = value;
                }
            }
        }

        public float SetPoint20mA
        {
            get
            {
                return this.setPoint20mA;
            }
            set
            {
                // Same type-dependent ranges as SetPoint4mA.
                if (this.SensorType == S2750SensorType.pH)
                {
                    if (value < 0 || value > 15)
                    {
                        throw new ArgumentException("Invalid Range. (0 - 15");
                    }
                    this.setPoint20mA = value;
                }
                else
                {
                    if (value < -2000 || value > 2000)
                    {
                        throw new ArgumentException("Invalid Range. (-2000 - 2000");
                    }
                    this.setPoint20mA = value;
                }
            }
        }

        public string SerialNumber { get; set; }

        #endregion Properties

        #region Constructors

        public S2750()
        {
            // The type is set first so that 0 and 14 are checked against the pH range.
            this.SensorType = S2750SensorType.pH;
            this.SetPoint4mA = 0;
            this.SetPoint20mA = 14;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns -1 for pH and -2000 for every other type.
        /// </summary>
        public float SensorMin()
        {
            if (this.SensorType == S2750SensorType.pH)
            {
                return -1;
            }
            return -2000;
        }

        /// <summary>
        /// Returns 15 for pH, matching the setters' upper bound, and 2000 for every other type.
        /// </summary>
        public float SensorMax()
        {
            if (this.SensorType == S2750SensorType.pH)
            {
                return 15;
            }
            return 2000;
        }

        #endregion Methods
    }
}
