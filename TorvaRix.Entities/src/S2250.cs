/*
 * Holds the configuration of a hydrostatic level sensor whose 4 mA and 20 mA setpoints are kept
 * internally in PSI but are read and written in the selected level unit. Each setpoint setter
 * converts the incoming level into PSI using the specific gravity, checks it against the PSI
 * limits for the pressure sensor type, and stores the PSI value. Each getter converts the stored
 * PSI back into the current unit. SensorMin and SensorMax supply those limits, either raw in PSI
 * for validation or converted to the level unit for error messages. The conversions read
 * HydrostaticLevelUnit, specificGravity and PressureSensorType, so all three must be set before
 * any setpoint is assigned.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable]
    public class S2250
    {
        #region Fields

        /// <summary>
        /// Factor passed to every PSI-to-level conversion; the constructors write this field
        /// directly rather than through the SpecificGravity property.
        /// </summary>
        private float specificGravity;
        /// <summary>
        /// Holds PSI, not a value in HydrostaticLevelUnit; SetPoint4mA converts on every read and
        /// write.
        /// </summary>
        private float setPoint4mA;
        /// <summary>
        /// PSI value behind SetPoint20mA, handled the same way as setPoint4mA.
        /// </summary>
        private float setPoint20mA;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Selects the level unit for setpoint reads and writes and for SensorMin/SensorMax output;
        /// changing it leaves the stored PSI setpoints untouched and changes only how they are
        /// reported.
        /// </summary>
        public HydrostaticLevelUnit HydrostaticLevelUnit { get; set; }

        /// <summary>
        /// Selects the PSI limits used by SensorMin and SensorMax; changing it does not revalidate
        /// setpoints already stored.
        /// </summary>
        public PressureSensorType PressureSensorType { get; set; }

        public float SpecificGravity
        {
            get
            {
                return this.specificGravity;
            }
            set
            {
                // Accepts 0.0001 up to but not including 15. The setpoints stay in PSI, so a new
                // gravity changes the level values they report, not the pressure they represent.
                if (value < .0001f || value >= 15)
                {
                    throw new ArgumentException("Invalid Range.");
                }
                this.specificGravity = value;
            }
        }

        public float SetPoint4mA
        {
            get
            {
                float tmp = this.setPoint4mA;
                // Converts the stored PSI into the current level unit; a unit outside the four
                // handled here throws rather than returning PSI.
                switch (this.HydrostaticLevelUnit)
                {
                    case HydrostaticLevelUnit.Inches:
                        return tmp.PSIInInches(this.specificGravity);

                    case HydrostaticLevelUnit.Feet:
                        return tmp.PSIInFeet(this.specificGravity);

                    case HydrostaticLevelUnit.Centimeters:
                        return tmp.PSIInCentemeters(this.specificGravity);

                    case HydrostaticLevelUnit.Meters:
                        return tmp.PSIInMeters(this.specificGravity);

                    default:
                        throw new InvalidOperationException("SetPoint4mA");
                }
            }
            set
            {
                float sg = 0f;
                // Limits are fetched in PSI (override true) because the comparison below runs
                // after value has been converted to PSI.
                float sensorMin = this.SensorMin(true);
                float sensorMax = this.SensorMax(true);
                // sg receives the value converted from the level unit into PSI for the current
                // specific gravity.
                switch (this.HydrostaticLevelUnit)
                {
                    case HydrostaticLevelUnit.Inches:
                        sg = value.InchesInPSI(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Feet:
                        sg = value.FeetInPSI(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Centimeters:
                        sg = value.CentemetersInPSI(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Meters:
                        sg = value.MetersInPSI(this.specificGravity);
                        break;

                    default:
                        throw new InvalidOperationException("SetPoint4mA");
                }
                // Both bounds are inclusive. The message calls SensorMin() and SensorMax() without
                // the override, so the user sees the limits in the level unit they typed rather
                // than in PSI.
                if (sg < sensorMin || sg > sensorMax)
                {
                    throw new ArgumentException(
                        string.Format(
                                      "Invalid Range{0}Min: {1} {2}{0}Max: {3} {2}",
                                      Environment.NewLine,
                                      this.SensorMin(),
                                      this.HydrostaticLevelUnit,
                                      this.SensorMax()));
                }

                // Only a value that passed the check is stored, so a rejected set leaves the
                // previous setpoint unchanged.
                this.setPoint4mA = sg;
            }
        }

        public float SetPoint20mA
        {
            get
            {
                // Same PSI-to-level conversion as SetPoint4mA, applied to the stored 20 mA PSI
                // value.
                float tmp = this.setPoint20mA;
                float retVal = 0f;
                switch (this.HydrostaticLevelUnit)
                {
                    case HydrostaticLevelUnit.Inches:
                        retVal = tmp.PSIInInches(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Feet:
                        retVal = tmp.PSIInFeet(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Centimeters:
                        retVal = tmp.PSIInCentemeters(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Meters:
                        retVal = tmp.PSIInMeters(this.specificGravity);
                        break;

                    default:
                        throw new InvalidOperationException("SetPoint20mA");
                }
                return retVal;
            }
            set
            {
                float sg = 0f;
                // As with SetPoint4mA: convert to PSI, compare with the PSI limits for
                // PressureSensorType, then store.
                float sensorMin = this.SensorMin(true);
                float sensorMax = this.SensorMax(true);
                switch (this.HydrostaticLevelUnit)
                {
                    case HydrostaticLevelUnit.Inches:
                        sg = value.InchesInPSI(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Feet:
                        sg = value.FeetInPSI(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Centimeters:
                        sg = value.CentemetersInPSI(this.specificGravity);
                        break;

                    case HydrostaticLevelUnit.Meters:
                        sg = value.MetersInPSI(this.specificGravity);
                        break;

                    default:
                        throw new InvalidOperationException("SetPoint20mA");
                }
                if (sg < sensorMin || sg > sensorMax)
                {
                    throw new ArgumentException(
                        string.Format(
                                      "Invalid Range{0}Min: {1} {2}{0}Max: {3} {2}",
                                      Environment.NewLine,
                                      this.SensorMin(),
                                      this.HydrostaticLevelUnit,
                                      this.SensorMax()));
                }
                this.setPoint20mA = sg;
            }
        }

        public string SerialNumber { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Defaults to an L-type sensor measured in meters at a specific gravity of 1.
        /// </summary>
        public S2250()
        {
            // Gravity, type and unit are assigned before the setpoints because the setpoint
            // setters read all three to convert and validate.
            this.specificGravity = 1.000f;
            this.PressureSensorType = PressureSensorType.L;
            this.HydrostaticLevelUnit = HydrostaticLevelUnit.Meters;
            this.SetPoint4mA = 0.000f;
            // 7.030 m must convert to a PSI value inside the L range of -6.5 to 50, or
            // construction throws.
            this.SetPoint20mA = 7.030f;
        }

        /// <summary>
        /// Builds the sensor for the given type, with a 20 mA default of 7.030 m for U and 35.15 m
        /// for L and H.
        /// </summary>
        public S2250(PressureSensorType pressureSensorType)
        {
            this.specificGravity = 1f;
            this.HydrostaticLevelUnit = HydrostaticLevelUnit.Meters;
            // PressureSensorType is set inside each case before the setpoints, since their
            // validation uses its PSI limits. A value other than U, L or H matches no case,
            // leaving PressureSensorType at its default and both setpoints at zero.
            switch (pressureSensorType)
            {
                case PressureSensorType.U:
                    this.PressureSensorType = pressureSensorType;
                    this.SetPoint4mA = 0.000f;
                    this.SetPoint20mA = 7.030f;
                    break;

                case PressureSensorType.L:
                    this.PressureSensorType = pressureSensorType;
                    this.SetPoint4mA = 0.000f;
                    this.SetPoint20mA = 35.15f;
                    break;

                case PressureSensorType.H:
                    this.PressureSensorType = pressureSensorType;
                    this.SetPoint4mA = 0.000f;
                    this.SetPoint20mA = 35.15f;
                    break;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the lowest pressure the sensor type accepts: -1.5 PSI for U, -6.5 for L and -26
        /// for H. With inPSIOverride true the PSI figure is returned as is. Otherwise it is
        /// converted into the current level unit using specificGravity, which is the form the error
        /// messages show.
        /// </summary>
        public float SensorMin(bool inPSIOverride = false)
        {
            float sensorMin = 0f;
            switch (this.PressureSensorType)
            {
                case PressureSensorType.U:
                    sensorMin = -1.5f;
                    break;

                case PressureSensorType.L:
                    sensorMin = -6.5f;
                    break;

                case PressureSensorType.H:
                    sensorMin = -26f;
                    break;

                default:
                    throw new NotImplementedException("PressureSensorType");
            }
            if (inPSIOverride)
            {
                return sensorMin;
            }

            switch (this.HydrostaticLevelUnit)
            {
                case HydrostaticLevelUnit.Inches:
                    return sensorMin.PSIInInches(this.specificGravity);

                case HydrostaticLevelUnit.Feet:
                    return sensorMin.PSIInFeet(this.specificGravity);

                case HydrostaticLevelUnit.Centimeters:
                    return sensorMin.PSIInCentemeters(this.specificGravity);

                case HydrostaticLevelUnit.Meters:
                    return sensorMin.PSIInMeters(this.specificGravity);

                default:
                    throw new NotImplementedException("HydrostaticLevelUnit");
            }
        }

        /// <summary>
        /// Mirrors SensorMin with upper limits of 10 PSI for U, 50 for L and 250 for H; the
        /// setpoint setters call it with true so the comparison is made in PSI.
        /// </summary>
        public float SensorMax(bool inPSIOverride = false)
        {
            float sensorMax = 0f;
            switch (this.PressureSensorType)
            {
                case PressureSensorType.U:
                    sensorMax = 10f;
                    break;

                case PressureSensorType.L:
                    sensorMax = 50f;
                    break;

                case PressureSensorType.H:
                    sensorMax = 250f;
                    break;

                default:
                    throw new NotImplementedException("PressureSensorType");
            }
            if (inPSIOverride)
            {
                return sensorMax;
            }

            switch (this.HydrostaticLevelUnit)
            {
                case HydrostaticLevelUnit.Inches:
                    return sensorMax.PSIInInches(this.specificGravity);

                case HydrostaticLevelUnit.Feet:
                    return sensorMax.PSIInFeet(this.specificGravity);

                case HydrostaticLevelUnit.Centimeters:
                    return sensorMax.PSIInCentemeters(this.specificGravity);

                case HydrostaticLevelUnit.Meters:
                    return sensorMax.PSIInMeters(this.specificGravity);

                default:
                    throw new NotImplementedException("HydrostaticLevelUnit");
            }
        }

        #endregion Methods
    }
}
