/*
 * Holds pressure sensor settings whose two set points are always stored in PSI and converted to or
 * from the selected unit on each access. Each set point setter converts the incoming value to PSI
 * and checks it against the PSI limits that SensorMin and SensorMax pick for the sensor type. On
 * failure it throws, with a message from CreateInvalidRangeMessage. Because setters read both the
 * unit and the type, callers must set PressureEngineeringUnit and PressureSensorType before
 * assigning set points. The constructors follow that order.
 */
using System;

namespace TorvaRix.Entities
{
    /// <summary>
    /// Settings for a pressure sensor. Set points are stored in PSI and shown in PSI, kPa or bar.
    /// </summary>
    [Serializable]
    public class S2450
    {
        #region Fields

        /// <summary>
        /// Only the set point setters write these fields, and only after the range check passes. So
        /// each holds a PSI value within the limits of the sensor type that was current when it was
        /// assigned.
        /// </summary>
        private float setPoint4mA;
        private float setPoint20mA;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Changing the unit rescales nothing that is stored. It changes how set points and limits
        /// are reported, and how values written afterwards are interpreted.
        /// </summary>
        public PressureEngineeringUnit PressureEngineeringUnit { get; set; }

        /// <summary>
        /// Selects the limit pair used by the range check. Range checks run only inside the set
        /// point setters, so changing the type later does not recheck values already stored.
        /// </summary>
        public PressureSensorType PressureSensorType { get; set; }

        /// <summary>
        /// The stored PSI value is converted to the selected unit on each read.
        /// </summary>
        public float SetPoint4mA
        {
            get
            {
                switch (this.PressureEngineeringUnit)
                {
                    case PressureEngineeringUnit.kPa:
                        return this.setPoint4mA.PSItoKPA();

                    case PressureEngineeringUnit.Bar:
                        return this.setPoint4mA.PSItoBAR();

                    case PressureEngineeringUnit.PSI:
                        return this.setPoint4mA;

                    default:
                        throw new NotImplementedException("PressureEngineeringUnit");
                }
            }
            // The value is converted from the selected unit to PSI, then checked against the
            // sensor-type limits in PSI.
            set
            {
                float newValue = 0f;
                // The limits are fetched in PSI to match the converted value. Because they are
                // fetched before the unit switch, an unlisted sensor type throws from SensorMin
                // before an unlisted unit can throw below.
                float min = this.SensorMin(true);
                float max = this.SensorMax(true);
                switch (this.PressureEngineeringUnit)
                {
                    case PressureEngineeringUnit.kPa:
                        newValue = value.KPAtoPSI();
                        break;

                    case PressureEngineeringUnit.Bar:
                        newValue = value.BARtoPSI();
                        break;

                    case PressureEngineeringUnit.PSI:
                        newValue = value;
                        break;

                    default:
                        throw new NotImplementedException("PressureEngineeringUnit");
                }
                // Both bounds are inclusive. For example, with type U in PSI, -1.5 and 10 are
                // accepted, 10.5 throws, and -1.6 throws.
                if (newValue < min || newValue > max)
                {
                    // The message reports the limits in the selected unit, not in PSI, so it
                    // matches the unit the caller used.
                    throw new ArgumentException(this.CreateInvalidRangeMessage());
                }

                // The field always holds PSI.
                this.setPoint4mA = newValue;
            }
        }

        /// <summary>
        /// Same storage and range rules as SetPoint4mA.
        /// </summary>
        public float SetPoint20mA
        {
            get
            {
                switch (this.PressureEngineeringUnit)
                {
                    case PressureEngineeringUnit.kPa:
                        return this.setPoint20mA.PSItoKPA();

                    case PressureEngineeringUnit.Bar:
                        return this.setPoint20mA.PSItoBAR();

                    case PressureEngineeringUnit.PSI:
                        return this.setPoint20mA;

                    default:
                        throw new NotImplementedException("PressureEngineeringUnit");
                }
            }
            set
            {
                float newValue = 0f;
                // Nothing compares this value with SetPoint4mA. The 20 mA point can be lower than
                // the 4 mA point as long as each lies within the type's limits.
                float min = this.SensorMin(true);
                float max = this.SensorMax(true);
                switch (this.PressureEngineeringUnit)
                {
                    case PressureEngineeringUnit.kPa:
                        newValue = value.KPAtoPSI();
                        break;

                    case PressureEngineeringUnit.Bar:
                        newValue = value.BARtoPSI();
                        break;

                    case PressureEngineeringUnit.PSI:
                        newValue = value;
                        break;

                    default:
                        throw new NotImplementedException("PressureEngineeringUnit");
                }
                if (newValue < min || newValue > max)
                {
                    throw new ArgumentException(this.CreateInvalidRangeMessage());
                }

                this.setPoint20mA = newValue;
            }
        }

        public string SerialNumber { get; set; }

        public int LoggingInterval { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Type U allows -1.5 to 10 PSI, so the 10 PSI default is right at the upper limit.
        /// </summary>
        public S2450()
        {
            // The unit must be set before the set points so the literals are read as PSI. The type
            // must also be set first, because the setters fetch its limits.
            this.PressureEngineeringUnit = PressureEngineeringUnit.PSI;
            this.PressureSensorType = PressureSensorType.U;
            this.SetPoint4mA = 0.000f;
            // Type U's upper limit is 10 PSI and the check is inclusive, so 10 passes.
            this.SetPoint20mA = 10.000f;
        }

        /// <summary>
        /// The unit is set to PSI first so the literal defaults are read as PSI. Any type other
        /// than U, L or H leaves both set points at 0.
        /// </summary>
        public S2450(PressureSensorType pressureSensorType)
        {
            this.PressureEngineeringUnit = PressureEngineeringUnit.PSI;
            // This switch has no default branch. For any other type, PressureSensorType keeps its
            // default value and the setters are never called, so no range check runs here.
            switch (pressureSensorType)
            {
                case PressureSensorType.U:
                    // The type is assigned before the set points in each case, so their range
                    // check uses this type's limits rather than those of the previous value.
                    this.PressureSensorType = pressureSensorType;
                    this.SetPoint4mA = 0.000f;
                    // 7.03 lies inside U's range of -1.5 to 10 PSI.
                    this.SetPoint20mA = 7.030f;
                    break;

                case PressureSensorType.L:
                    this.PressureSensorType = pressureSensorType;
                    this.SetPoint4mA = 0.000f;
                    // 35.15 lies inside L's range of -6.5 to 50 PSI.
                    this.SetPoint20mA = 35.15f;
                    break;

                case PressureSensorType.H:
                    this.PressureSensorType = pressureSensorType;
                    this.SetPoint4mA = 0.000f;
                    // H uses the same defaults as L. 35.15 is well inside H's range of -26 to 250
                    // PSI.
                    this.SetPoint20mA = 35.15f;
                    break;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the type's lower limit (U -1.5, L -6.5, H -26 PSI), converted to the selected
        /// unit unless inPSIOverride is true.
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
            // When the override is true, the method returns before the unit switch, so an unlisted
            // unit does not throw on this path. The setters rely on this by always asking for PSI.
            if (inPSIOverride)
            {
                return sensorMin;
            }

            // For example, with type U and unit PSI, this returns -1.5 unchanged. kPa and Bar pass
            // the PSI value through the matching conversion.
            switch (this.PressureEngineeringUnit)
            {
                case PressureEngineeringUnit.kPa:
                    return sensorMin.PSItoKPA();

                case PressureEngineeringUnit.Bar:
                    return sensorMin.PSItoBAR();

                case PressureEngineeringUnit.PSI:
                    return sensorMin;

                default:
                    throw new NotImplementedException("PressureEngineeringUnit");
            }
        }

        /// <summary>
        /// Returns the type's upper limit (U 10, L 50, H 250 PSI), converted to the selected unit
        /// unless inPSIOverride is true.
        /// </summary>
        public float SensorMax(bool inPSIOverride = false)
        {
            // The same pattern as SensorMin. Only U, L and H have limits, and any other type
            // throws before the unit is considered.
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

            switch (this.PressureEngineeringUnit)
            {
                case PressureEngineeringUnit.kPa:
                    return sensorMax.PSItoKPA();

                case PressureEngineeringUnit.Bar:
                    return sensorMax.PSItoBAR();

                case PressureEngineeringUnit.PSI:
                    return sensorMax;

                default:
                    throw new NotImplementedException("PressureEngineeringUnit");
            }
        }

        /// <summary>
        /// Builds the message text using the limit values and the unit description, for example
        /// "between -1.5PSI &amp; 10PSI".
        /// </summary>
        private string CreateInvalidRangeMessage()
        {
            // The limits are taken in PSI and converted here rather than by calling
            // SensorMin(false). This switch has no default branch, so any other unit leaves the
            // numbers in PSI.
            float min = this.SensorMin(true);
            float max = this.SensorMax(true);
            switch (this.PressureEngineeringUnit)
            {
                case PressureEngineeringUnit.kPa:
                    min = min.PSItoKPA();
                    max = max.PSItoKPA();
                    break;

                case PressureEngineeringUnit.Bar:
                    min = min.PSItoBAR();
                    max = max.PSItoBAR();
                    break;

                case PressureEngineeringUnit.PSI:
                    break;
            }
            // Placeholder {1} appears after both numbers, so the unit text follows each limit. For
            // example, type H in PSI yields "between -26PSI & 250PSI".
            return string.Format(
                                 "Invalid range. Must be between {0}{1} & {2}{1}",
                                 min,
                                 this.PressureEngineeringUnit.GetDescription(),
                                 max);
        }

        #endregion Methods
    }
}
