using System;

namespace TorvaRix.Entities.T9900Instruments
{
    /// <summary>
    /// Represents a 'Level' instrument.
    /// </summary>
    [Serializable()]
    public class LevelInstrument : T9900Instrument
    {
        /// <summary>
        /// Loop 1 source is held in this class's own field, and the setter accepts any integer
        /// without a range check.
        /// </summary>
        private int loop1Source;

        /// <summary>T9900Parameter 12 - Loop 1 Custom Source.</summary>
        [T9900ParameterMapper(Parameter = 12)]
        public override int Loop1Source
        {
            // Returns the value kept in this class, not any value held by the base instrument.
            get { return this.loop1Source; }
            set { this.loop1Source = value; }
        }

        /// <summary>
        /// Loop 2 source is held here too, and this class never reads it to validate anything.
        /// </summary>
        private int loop2Source;

        /// <summary>
        /// T9900Parameter 206 - Loop 2 Custom Source.
        /// </summary>
        [T9900ParameterMapper(Parameter = 206)]
        public override int Loop2Source
        {
            get { return this.loop2Source; }
            set { this.loop2Source = value; }
        }

        /// <summary>
        /// Loop 3 source follows the same pattern as loops 1 and 2.
        /// </summary>
        private int loop3Source;

        /// <summary>
        /// T9900Parameter 213 - Level Loop 3 Custom Source.
        /// </summary>
        [T9900ParameterMapper(Parameter = 213)]
        public override int Loop3Source
        {
            get { return this.loop3Source; }
            set { this.loop3Source = value; }
        }

        /// <summary>
        /// The label is stored as given. Null and empty strings skip every check and are kept as
        /// they are.
        /// </summary>
        private string customLabel;

        /// <summary>
        /// T9900Parameter 60 - Level Custom Label.
        /// Custom label for the PSC. This label is four letters or
        /// digits followed by a null character.
        /// LEVEL (DEFAULT) == DEPTH FEET
        /// LEVEL (DEFAULT) == DEPTH METERS
        /// LEVEL (DEFAULT) == DEPTH INCH
        /// LEVEL (DEFAULT) == DEPTH CM
        /// LEVEL/VOLUME (DEFAULT) == VOLUME GAL
        /// LEVEL/VOLUME (DEFAULT) == VOLUME LITRR
        /// </summary>
        [T9900ParameterMapper(Parameter = 60)]
        public string CustomLabel
        {
            get { return this.customLabel; }
            set
            {
                // Null or empty passes through unchanged, so callers must accept a null label
                // coming back from the getter.
                if (!string.IsNullOrEmpty(value))
                {
                    // Thirteen characters is the largest accepted length, and any '.' in the label
                    // is rejected. For example, "LEVEL/VOLUME" has 12 characters and is accepted.
                    if (value.Length > 13 || value.Contains("."))
                    {
                        // Max length is 13 characters, contain no '.'
                        throw new ArgumentException("CustomLabel");
                    }
                }

                // This line is only reached after validation passes. A throw above leaves the
                // previous label in place.
                this.customLabel = value;
            }
        }

        /// <summary>
        /// This is free text of up to 13 characters. It is not parsed as a date, so any wording
        /// without a '.' fits.
        /// </summary>
        private string calibrationDate;

        /// <summary>
        /// T9900Parameter 61 - Level Calibration Date.
        /// Typically echoes the last date of calibration.
        /// For pH and ORP, the calibration is
        /// measured as percent of buffer.
        /// For dissolved oxygen, the values can
        /// range from 0% air to 509% air.
        /// </summary>
        [T9900ParameterMapper(Parameter = 61)]
        public string CalibrationDate
        {
            get { return this.calibrationDate; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // The constructor default "10-20-2011 --" has exactly 13 characters, which is
                    // right at this limit.
                    if (value.Length > 13 || value.Contains("."))
                    {
                        // Max length is 13 characters, contain no '.'
                        throw new ArgumentException("CalibrationDate");
                    }
                }

                this.calibrationDate = value;
            }
        }

        /// <summary>
        /// The calibration offset is stored as an integer in the inclusive range 0 to 99999.
        /// </summary>
        private int calibrationOffset;

        /// <summary>
        /// T9900Parameter 62 - Level Calibration Offset.
        /// Allowable range of 0 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 62)]
        public int CalibrationOffset
        {
            get { return this.calibrationOffset; }
            set
            {
                // Both ends are inclusive, so 0 and 99999 are both accepted. Negative offsets are
                // rejected.
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("CalibrationOffset");
                }

                this.calibrationOffset = value;
            }
        }

        /// <summary>
        /// The sensor offset is a float. Unlike CalibrationOffset, it may be negative, down to
        /// -9999.
        /// </summary>
        private float sensorOffset;

        /// <summary>
        /// T9900Parameter 63 - Level Sensor Offset.
        /// The sensor offset is used to compensate for the distance from
        /// the bottom of the tank to the sensor location.Typically this
        /// value is zero.
        /// </summary>
        [T9900ParameterMapper(Parameter = 63)]
        public float SensorOffset
        {
            get { return this.sensorOffset; }
            set
            {
                // The lower bound -9999 and the upper bound 99999 are not symmetric. These two
                // bounds are shared with the custom level and volume table entries.
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("SensorOffset");
                }

                this.sensorOffset = value;
            }
        }

        /// <summary>
        /// The specific gravity defaults to 1.0 in the constructor, which is the value for water.
        /// </summary>
        private float specificGravity;

        /// <summary>
        /// T9900Parameter 64 - Level Specific Gravity.
        /// Changing the SG changes the transducer sensitivity in a linear fashion.
        /// Higher SG values give higher outputs for a given depth. The analyzer
        /// assumes that the fluid being measured has the same SG as water, 1.0.
        /// Enter the actual SG value for other fluids.
        /// </summary>
        [T9900ParameterMapper(Parameter = 64)]
        public float SpecificGravity
        {
            get { return this.specificGravity; }
            set
            {
                // The float value is widened to double for the comparison with 9.9999. The
                // accepted span is 0.1 to about 9.9999, so zero and negative gravities throw.
                if (value < 0.1f || value > 9.9999)
                {
                    throw new ArgumentException("SpecificGravity");
                }

                this.specificGravity = value;
            }
        }

        /// <summary>
        /// These are the full-scale points for level and volume. Zero is allowed and negatives are
        /// not.
        /// </summary>
        private float level100Percent;

        /// <summary>
        /// T9900Parameter 65 - Level 100% point.
        /// </summary>
        [T9900ParameterMapper(Parameter = 65)]
        public float Level100Percent
        {
            get { return this.level100Percent; }
            set
            {
                // Float comparisons are false for NaN, so NaN passes this check and is stored. The
                // same holds for every float range check in these classes.
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Level100Percent");
                }

                this.level100Percent = value;
            }
        }

        /// <summary>
        /// The volume full-scale point uses the same inclusive range, 0 to 99999, as the level
        /// full-scale point.
        /// </summary>
        private float volume100Percent;

        /// <summary>
        /// T9900Parameter 66 - Volume 100% point.
        /// </summary>
        [T9900ParameterMapper(Parameter = 66)]
        public float Volume100Percent
        {
            get { return this.volume100Percent; }
            set
            {
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Volume100Percent");
                }

                this.volume100Percent = value;
            }
        }

        /// <summary>
        /// Diameter, Length and Width are tank dimensions. Each one accepts only the range 0 to
        /// 99999.
        /// </summary>
        private float diameter;

        /// <summary>
        /// T9900Parameter 67 - Diameter.
        /// Range of 0 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 67)]
        public float Diameter
        {
            get { return this.diameter; }
            set
            {
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Diameter");
                }

                this.diameter = value;
            }
        }

        /// <summary>
        /// Length shares the dimension range with Diameter and Width.
        /// </summary>
        private float length;

        /// <summary>
        /// T9900Parameter 68 - Length.
        /// Range of 0 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 68)]
        public float Length
        {
            get { return this.length; }
            set
            {
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Length");
                }

                this.length = value;
            }
        }

        /// <summary>
        /// Width shares the dimension range with Diameter and Length.
        /// </summary>
        private float width;

        /// <summary>
        /// T9900Parameter 69 - Width.
        /// Range of 0 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 69)]
        public float Width
        {
            get { return this.width; }
            set
            {
                if (value < 0 || value > 99999)
                {
                    throw new ArgumentException("Width");
                }

                this.width = value;
            }
        }

        /// <summary>
        /// Custom level N and custom volume N form a single row of the custom tank table. Ten rows
        /// exist, and each value is limited to -9999 to 99999.
        /// </summary>
        private float customLevel1;

        /// <summary>
        /// T9900Parameter 70 - Custom Level 1.
        /// This value corresponds to Level 1 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 70)]
        public float CustomLevel1
        {
            get { return this.customLevel1; }
            set
            {
                // This setter validates each value on its own. Nothing here checks that the levels
                // rise from row to row or that the volumes match their levels.
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("CustomLevel1");
                }

                this.customLevel1 = value;
            }
        }

        /// <summary>
        /// This is the volume for row 1 and is paired with CustomLevel1.
        /// </summary>
        private float customVolume1;

        /// <summary>
        /// T9900Parameter 71 - Custom Volume 1.
        /// This value corresponds to the volume at
        /// Level 1 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 1.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 71)]
        public float CustomVolume1
        {
            get { return this.customVolume1; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    // The exception message is a lower-case field-style name, unlike the
                    // PascalCase message used by CustomLevel1.
                    throw new ArgumentException("customVolume1");
                }

                this.customVolume1 = value;
            }
        }

        /// <summary>
        /// This is row 2 of the custom tank table.
        /// </summary>
        private float customLevel2;

        /// <summary>
        /// T9900Parameter 72 - Custom Level 2.
        /// This value corresponds to Level 2 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 72)]
        public float CustomLevel2
        {
            get { return this.customLevel2; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel2");
                }

                this.customLevel2 = value;
            }
        }

        private float customVolume2;

        /// <summary>
        /// T9900Parameter 73 - Custom Volume 2.
        /// This value corresponds to the volume at
        /// Level 2 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 2.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 73)]
        public float CustomVolume2
        {
            get { return this.customVolume2; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume2");
                }

                this.customVolume2 = value;
            }
        }

        /// <summary>
        /// This is row 3 of the custom tank table.
        /// </summary>
        private float customLevel3;

        /// <summary>
        /// T9900Parameter 74 - Custom Level 3.
        /// This value corresponds to Level 3 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 74)]
        public float CustomLevel3
        {
            get { return this.customLevel3; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel3");
                }

                this.customLevel3 = value;
            }
        }

        private float customVolume3;

        /// <summary>
        /// T9900Parameter 75 - Custom Volume 3.
        /// This value corresponds to the volume at
        /// Level 3 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 3.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 75)]
        public float CustomVolume3
        {
            get { return this.customVolume3; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume3");
                }

                this.customVolume3 = value;
            }
        }

        /// <summary>
        /// This is row 4. The comment on NumberOfCustomPoints divides the table at this row.
        /// </summary>
        private float customLevel4;

        /// <summary>
        /// T9900Parameter 76 - Custom Level 4.
        /// This value corresponds to Level 4 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 76)]
        public float CustomLevel4
        {
            get { return this.customLevel4; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel4");
                }

                this.customLevel4 = value;
            }
        }

        private float customVolume4;

        /// <summary>
        /// T9900Parameter 77 - Custom Volume 4.
        /// This value corresponds to the volume at
        /// Level 4 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 4.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 77)]
        public float CustomVolume4
        {
            get { return this.customVolume4; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume4");
                }

                this.customVolume4 = value;
            }
        }

        /// <summary>
        /// Rows 5 to 10 follow the same range and pairing rules as rows 1 to 4.
        /// </summary>
        private float customLevel5;

        /// <summary>
        /// T9900Parameter 78 - Custom Level 5.
        /// This value corresponds to Level 5 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 78)]
        public float CustomLevel5
        {
            get { return this.customLevel5; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel5");
                }

                this.customLevel5 = value;
            }
        }

        private float customVolume5;

        /// <summary>
        /// T9900Parameter 79 - Custom Volume 5.
        /// This value corresponds to the volume at
        /// Level 5 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 5.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 79)]
        public float CustomVolume5
        {
            get { return this.customVolume5; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume5");
                }

                this.customVolume5 = value;
            }
        }

        private float customLevel6;

        /// <summary>
        /// T9900Parameter 80 - Custom Level 6.
        /// This value corresponds to Level 6 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 80)]
        public float CustomLevel6
        {
            get { return this.customLevel6; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel6");
                }

                this.customLevel6 = value;
            }
        }

        private float customVolume6;

        /// <summary>
        /// T9900Parameter 81 - Custom Volume 6.
        /// This value corresponds to the volume at
        /// Level 6 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 6.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 81)]
        public float CustomVolume6
        {
            get { return this.customVolume6; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume6");
                }

                this.customVolume6 = value;
            }
        }

        private float customLevel7;

        /// <summary>
        /// T9900Parameter 82 - Custom Level 7.
        /// This value corresponds to Level 7 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 82)]
        public float CustomLevel7
        {
            get { return this.customLevel7; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel7");
                }

                this.customLevel7 = value;
            }
        }

        private float customVolume7;

        /// <summary>
        /// T9900Parameter 83 - Custom Volume 7.
        /// This value corresponds to the volume at
        /// Level 7 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 7.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 83)]
        public float CustomVolume7
        {
            get { return this.customVolume7; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume7");
                }

                this.customVolume7 = value;
            }
        }

        private float customLevel8;

        /// <summary>
        /// T9900Parameter 84 - Custom Level 8.
        /// This value corresponds to Level 8 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 84)]
        public float CustomLevel8
        {
            get { return this.customLevel8; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel8");
                }

                this.customLevel8 = value;
            }
        }

        private float customVolume8;

        /// <summary>
        /// T9900Parameter 85 - Custom Volume 8.
        /// This value corresponds to the volume at
        /// Level 8 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 8.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 85)]
        public float CustomVolume8
        {
            get { return this.customVolume8; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume8");
                }

                this.customVolume8 = value;
            }
        }

        private float customLevel9;

        /// <summary>
        /// T9900Parameter 86 - Custom Level 9.
        /// This value corresponds to Level 9 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 86)]
        public float CustomLevel9
        {
            get { return this.customLevel9; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel9");
                }

                this.customLevel9 = value;
            }
        }

        private float customVolume9;

        /// <summary>
        /// T9900Parameter 87 - Custom Volume 9.
        /// This value corresponds to the volume at
        /// Level 9 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 9.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 87)]
        public float CustomVolume9
        {
            get { return this.customVolume9; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume9");
                }

                this.customVolume9 = value;
            }
        }

        /// <summary>
        /// Row 10 is the last table entry mapped by this class, at parameter 88. Its volume is at
        /// parameter 89.
        /// </summary>
        private float customLevel10;

        /// <summary>
        /// T9900Parameter 88 - Custom Level 10.
        /// This value corresponds to Level 10 of the
        /// look-up table for custom-shaped tanks.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 88)]
        public float CustomLevel10
        {
            get { return this.customLevel10; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customLevel10");
                }

                this.customLevel10 = value;
            }
        }

        private float customVolume10;

        /// <summary>
        /// T9900Parameter 89 - Custom Volume 10.
        /// This value corresponds to the volume at
        /// Level 10 of the look-up table for custom-shaped
        /// tanks. The units must be the same as the units
        /// entered for Custom Level 10.
        /// Range of -9999 to 99999.
        /// </summary>
        [T9900ParameterMapper(Parameter = 89)]
        public float CustomVolume10
        {
            get { return this.customVolume10; }
            set
            {
                if (value < -9999 || value > 99999)
                {
                    throw new ArgumentException("customVolume10");
                }

                this.customVolume10 = value;
            }
        }

        /// <summary>
        /// T9900Parameter 90 - Level Main Measurement Unit.
        /// Defines what the main measurement unit is on the analyzer menus.
        /// This can be level, volume, or percent. Level is the default.
        /// </summary>
        [T9900ParameterMapper(Parameter = 90)]
        public LevelMainMeasurementUnit MainMeasurementUnit { get; set; }

        /// <summary>
        /// T9900Parameter 91 - Level Level Units.
        /// Defines what units the level will be in, meters, feet,
        /// inches, or centimeters. Default is feet.
        /// </summary>
        [T9900ParameterMapper(Parameter = 91)]
        public LevelUnit LevelUnits { get; set; }

        /// <summary>
        /// T9900Parameter 92 - Level Percent of Level ON/OFF.
        /// This parameter allows the user to include percent of measurement
        /// in the menu display. Default is No.
        /// </summary>
        [T9900ParameterMapper(Parameter = 92)]
        public OffOn LevelPercent { get; set; }

        /// <summary>
        /// T9900Parameter 93 - Level Volume Units.
        /// Defines what units the Volume will be in, gallons, liters.
        /// Default is gallons.
        /// </summary>
        [T9900ParameterMapper(Parameter = 93)]
        public VolumeUnit VolumeUnits { get; set; }

        /// <summary>
        /// T9900Parameter 94 - Level Percent of Volume ON/OFF.
        /// This parameter allows the user to include percent of measurement
        /// in the menu display. Default is No.
        /// </summary>
        [T9900ParameterMapper(Parameter = 94)]
        public OffOn VolumePercent { get; set; }

        /// <summary>
        /// T9900Parameter 95 - Level Tank Shape.
        /// Defines what shape the analyzer will use to calculate the volume.
        /// If custom is selected, a look-up chart is used.
        /// The default shape is cylinder horizontal.
        /// </summary>
        [T9900ParameterMapper(Parameter = 95)]
        public TankShape TankShape { get; set; }

        /// <summary>
        /// T9900Parameter 96 - Level Number of Custom Points. 
        /// Defines if the analyzer should show Custom Levels 1-4 on the menu, or
        /// Custom Levels 5-10.
        /// This parameter is only visible if custom tank shape is selected.
        /// Default is Levels 1-4.
        /// </summary>
        [T9900ParameterMapper(Parameter = 96)]
        public NumberOfCustomTankPoints NumberOfCustomPoints { get; set; }

        /// <summary>
        /// T9900Parameter 97 - Level Auto-measure trigger factor.
        /// When auto-measure is turned ON, this parameter defines
        /// the sensitivity of the analyzer in starting a new measurement.
        /// When this value is 0, the analyzer ignores small changes; when this
        /// value is 100, the analyzer takes a measurement every 6 seconds.
        /// Default setting is 5.
        /// </summary>
        [T9900ParameterMapper(Parameter = 97)]
        public int AutoMeasure { get; set; }

        /// <summary>
        /// T9900Parameter 98 - Level Averaging.
        /// This parameter sets the amount of conversions used to calculate
        /// a reading. The Fast setting is for a quick response and is only
        /// intended for rapidly changing processes.Medium will give a
        /// smoother but slower response and is more desirable for processes
        /// that could have large changes due to electrical noise. Average
        /// is for almost a steady output and would be best in installations
        /// that have excessive noise.Slow is for a smooth and stable output
        /// but this setting allows for even slower response times.
        /// </summary>
        [T9900ParameterMapper(Parameter = 98)]
        public Average Average { get; set; }

        // Instantiate a new Level instrument for the T9900 Transmitter
        public LevelInstrument()
            : base(MSInstrumentType.Level)
        {
            // Every assignment below goes through a validating setter. A default outside its range
            // would throw from the constructor.
            this.NumberOfCustomPoints = NumberOfCustomTankPoints.Four;
            // This string has 12 characters with no '.', so it stays within the 13-character label
            // limit.
            this.CustomLabel = "LEVEL/VOLUME";
            // This string has exactly 13 characters. Adding even one more character would make the
            // constructor throw.
            this.CalibrationDate = "10-20-2011 --";
            // 1.0 lies inside the accepted span of 0.1 to 9.9999.
            this.SpecificGravity = 1.0f;

            // The full-scale defaults are level 10 and volume 100. Both lie inside the range 0 to
            // 99999.
            this.Level100Percent = 10.0f;
            this.Volume100Percent = 100.0f;
            this.Diameter = 2.0f;
            this.Length = 10.0f;
            this.Width = 10.0f;

            // The default table levels rise in steps of 0.5, from 0.0 in row 1 to 4.5 in row 10.
            this.CustomLevel1 = 0.0f;
            this.CustomLevel2 = 0.5f;
            this.CustomLevel3 = 1.0f;
            this.CustomLevel4 = 1.5f;
            this.CustomLevel5 = 2.0f;
            this.CustomLevel6 = 2.5f;
            this.CustomLevel7 = 3.0f;
            this.CustomLevel8 = 3.5f;
            this.CustomLevel9 = 4.0f;
            this.CustomLevel10 = 4.5f;

            // The default volumes rise unevenly: 0, 1, 2, 4, 8, 12, 16, 24, 30 and 40. Row 10
            // pairs level 4.5 with volume 40.
            this.CustomVolume1 = 0.0f;
            this.CustomVolume2 = 1.0f;
            this.CustomVolume3 = 2.0f;
            this.CustomVolume4 = 4.0f;
            this.CustomVolume5 = 8.0f;
            this.CustomVolume6 = 12.0f;
            this.CustomVolume7 = 16.0f;
            this.CustomVolume8 = 24.0f;
            this.CustomVolume9 = 30.0f;
            this.CustomVolume10 = 40.0f;

            this.VolumeUnits = VolumeUnit.Gallons;
            this.AutoMeasure = 5;

            // The loop setpoints are assigned through the base-class members. Each pair is set to
            // 0 for the 4 mA end and 10 for the 20 mA end.
            this.Loop4maSetPoint = 0.0f;
            this.Loop20maSetPoint = 10.0f;
            this.Loop2_4mASetpoint = 0.0f;
            this.Loop2_20mASetpoint = 10.0f;
            this.Loop3_4mASetpoint = 0.0f;
            this.Loop3_20mASetpoint = 10.0f;
        }
    }
}
