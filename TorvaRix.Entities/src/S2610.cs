/*
 * Holds a serializable dissolved-oxygen sensor configuration whose setters clamp rather than
 * reject: salinity, barometric pressure and both loop set points are pulled to the nearest bound.
 * The set-point bounds are worked out at assignment time from LoopSource and
 * DissolvedOxygenMeasurementUnit, so those two must be set before the set points. Changing them
 * later does not re-clamp stored set points.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2610
    {
        public DissolvedOxygenMeasurementUnit DissolvedOxygenMeasurementUnit { get; set; }


        public TempratureUnit TemperatureUnit { get; set; }


        private float salinity;
        public float Salinity
        {
            get
            {
                return salinity;
            }
            set
            {
                // Clamps to 0–42; e.g. -3 is stored as 0 and 50 as 42.
                if (value < 0f) value = 0;
                else if (value > 42.0f) value = 42.0f;

                salinity = value;
            }
        }

        private float barometricPressure;
        public float BarometricPressure
        {
            get
            {
                return barometricPressure;
            }
            set
            {
                // Clamps to 506.62–1114.7 instead of throwing.
                if (value < 506.62f) value = 506.62f;
                else if (value > 1114.7f) value = 1114.7f;

                barometricPressure = value;
            }
        }

        private double setPoint4mA;
        public double SetPoint4mA
        {
            get { return setPoint4mA; }
            set
            {
                float min = 0;
                float max = 0;

                // With the DO measurement unit as source, the range is 0 to 50, 200 or 1000
                // depending on the unit. A unit outside those three leaves min and max at 0, so
                // any value is stored as 0. Any other loop source uses -99 to 350. E.g. PPM with
                // 60 stores 50.
                if (LoopSource == DissolvedOxygenLoopSource.CurrentDOMeasurementunit)
                {
                    switch (DissolvedOxygenMeasurementUnit)
                    {
                        case DissolvedOxygenMeasurementUnit.PPM:
                            max = 50.0f;
                            break;
                        case DissolvedOxygenMeasurementUnit.PercentSaturation:
                            max = 200.0f;
                            break;
                        case DissolvedOxygenMeasurementUnit.TORR:
                            max = 1000.0f;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    min = -99.0f;
                    max = 350.0f;
                }
                
                if (value < min) setPoint4mA = min;
                else if (value > max) setPoint4mA = max;
                else setPoint4mA = value;
            }
        }


        private double setPoint20mA;

        public double SetPoint20mA
        {
            get { return setPoint20mA; }
            set { 
                float min = 0;
                float max = 0;

                // Same bounds as SetPoint4mA, computed again here.
                if (LoopSource == DissolvedOxygenLoopSource.CurrentDOMeasurementunit)
                {
                    switch (DissolvedOxygenMeasurementUnit)
                    {
                        case DissolvedOxygenMeasurementUnit.PPM:
                            max = 50.0f;
                            break;
                        case DissolvedOxygenMeasurementUnit.PercentSaturation:
                            max = 200.0f;
                            break;
                        case DissolvedOxygenMeasurementUnit.TORR:
                            max = 1000.0f;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    min = -99.0f;
                    max = 350.0f;
                }

                if (value < min) setPoint20mA = min;
                else if (value > max) setPoint20mA = max;
                else setPoint20mA = value;
            } 
        }

        public string SerialNumber { get; set; }


        public DateTime SensorCapExpiration { get; set; }

        public DissolvedOxygenLoopSource LoopSource { get; set; }

        public S2610()
        {
            DissolvedOxygenMeasurementUnit = DissolvedOxygenMeasurementUnit.PPM;
            TemperatureUnit = TempratureUnit.Celsius;
            BarometricPressure = 1013.2f;
            Salinity = 0.0f;
            LoopSource = DissolvedOxygenLoopSource.CurrentDOMeasurementunit;
            // The 4 mA point is written straight to the field, skipping the clamp. SetPoint20mA
            // goes through its setter after LoopSource and the unit are set; 20 lies within the
            // PPM range 0–50, so it is stored unchanged.
            setPoint4mA = 0;
            SetPoint20mA = 20;
        }

    }
}
