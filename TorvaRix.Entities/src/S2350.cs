/*
 * Holds the configuration of a temperature sensor whose 4 mA and 20 mA setpoints are stored in
 * Celsius and presented in whichever TempratureUnit is selected. Setters accept values in the
 * current unit, convert Fahrenheit input to Celsius, and reject anything outside -18 to 100 °C.
 * Getters convert back to Fahrenheit when that unit is chosen. SensorMin and SensorMax report the
 * same limits in the current unit.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2350
    {
        #region Fields

        private float setPoint4mA;
        private float setPoint20mA;
        /// <summary>
        /// Both messages describe one Celsius range: with F = C × 9/5 + 32, -18 °C is -0.4 °F and
        /// 100 °C is 212 °F.
        /// </summary>
        private const string invalidCelsiusRangeMessage = "Invalid range. Must be between -18°C & 100°C";
        private const string invalidFahrenheitRangeMessage = "Invalid range. Must be between -0.4°F &  212°F";

        #endregion Fields

        #region Properties

        /// <summary>
        /// Switching the unit changes only how the stored Celsius setpoints are read and written,
        /// not their values.
        /// </summary>
        public TempratureUnit TempratureUnit { get; set; }

        public float SetPoint4mA
        {
            get
            {
                if (this.TempratureUnit == TempratureUnit.Celsius)
                {
                    return this.setPoint4mA;
                }
                return this.setPoint4mA.CelsiusToFahrenheit();
            }
            set
            {
                if (this.TempratureUnit == TempratureUnit.Celsius)
                {
                    if (value < -18f || value > 100f)
                    {
                        throw new ArgumentException(invalidCelsiusRangeMessage);
                    }
                    this.setPoint4mA = value;
                }
                else
                {
                    // Rounding the converted Celsius value to four decimals keeps a tiny float
                    // error in converting a boundary entry such as 212 °F from pushing it past 100
                    // and getting it rejected. The rounded value is what gets stored.
                    float newVal = (float)Math.Round(value.FahrenheitToCelsius(), 4, MidpointRounding.AwayFromZero);
                    if (newVal < -18f || newVal > 100f)
                    {
                        throw new ArgumentException(invalidFahrenheitRangeMessage);
                    }
                    this.setPoint4mA = newVal;
                }
            }
        }

        public float SetPoint20mA
        {
            get
            {
                if (this.TempratureUnit == TempratureUnit.Celsius)
                {
                    return this.setPoint20mA;
                }
                return this.setPoint20mA.CelsiusToFahrenheit();
            }
            set
            {
                if (this.TempratureUnit == TempratureUnit.Celsius)
                {
                    if (value < -18f || value > 100f)
                    {
                        throw new ArgumentException(invalidCelsiusRangeMessage);
                    }
                    this.setPoint20mA = value;
                }
                else
                {
                    // Same conversion, rounding and Celsius check as SetPoint4mA.
                    float newVal = (float)Math.Round(value.FahrenheitToCelsius(), 4, MidpointRounding.AwayFromZero);
                    if (newVal < -18f || newVal > 100f)
                    {
                        throw new ArgumentException(invalidFahrenheitRangeMessage);
                    }
                    this.setPoint20mA = newVal;
                }
            }
        }

        public string SerialNumber { get; set; }

        #endregion Properties

        #region Constructors

        public S2350()
        {
            // The unit is set first so that 0 and 100 are read as Celsius and pass the -18 to 100
            // check.
            this.TempratureUnit = TempratureUnit.Celsius;
            this.SetPoint4mA = 0f;
            this.SetPoint20mA = 100f;
            this.SerialNumber = "Undetermined";
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// These limits are the setters' Celsius range expressed in the current unit.
        /// </summary>
        public float SensorMin()
        {
            switch (this.TempratureUnit)
            {
                case TempratureUnit.Celsius:
                    return -18f;
                case TempratureUnit.Fahrenheit:
                    return -0.4f;
                default:
                    throw new NotImplementedException("TempratureUnit");
            }
        }

        public float SensorMax()
        {
            switch (this.TempratureUnit)
            {
                case TempratureUnit.Celsius:
                    return 100f;
                case TempratureUnit.Fahrenheit:
                    return 212f;
                default:
                    throw new NotImplementedException("TempratureUnit");
            }
        }

        #endregion Methods
    }
}
