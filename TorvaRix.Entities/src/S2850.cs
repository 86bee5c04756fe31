using System;

namespace TorvaRix.Entities
{
    [Serializable()]
    public class S2850
    {
        /// <summary>
        /// Should only be used for the version devices that use the
        /// limited list of cell constant types. (Prior to .5.01.028)
        /// </summary>
        public CellConstant CellConstantType { get; set; }
        /// <summary>
        /// Should only be used for the version devices that use the
        /// limited list of cell constant types. (Prior to .5.01.028)
        /// </summary>
        public float CustomCellConstant { get; set; }
        /// <summary>
        /// Should only be used for the version devices that use the
        /// limited list of cell constant types. (Prior to .5.01.028)
        /// </summary>
        public float CustomTemperatureOffset { get; set; }

        /// <summary>
        /// Should only be used for the version devices that use the
        /// limited list of cell constant types. (ie. versions prior to .5.01.028)
        ///</summary>
        public Loop420Range Loop420Range { get; set; }
        /// <summary>
        /// Serial Numbers are Dual Channel capable. format is: SensorSerialNumber,SensorSerialNumber2
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// These plain properties apply no range checks; only the Channel1 and Channel2 custom
        /// values are checked.
        /// </summary>
        public float CellConstant { get; set; }
        public float TemperatureOffset { get; set; }
        public S2850SensorType SensorType { get; set; }

        public Loop420Range LoopRange { get; set; }

        private float customCellConstantChannel1;
        public float CustomCellConstantChannel1
        {
            get
            {
                return customCellConstantChannel1;
            }
            set
            {
                // The value must fall in one of five bands, each about ±20% around 0.01, 0.1, 1,
                // 10 or 20. A value between bands, such as 0.5, throws.
                if (!ValidateCellConstantRange(value)) throw new ArgumentException(String.Format(invalidCellConstantRangeMessage, Environment.NewLine));
                customCellConstantChannel1 = value;
            }
        }

        private float customTemperatureOffsetChannel1;
        public float CustomTemperatureOffsetChannel1
        {
            get
            {
                return customTemperatureOffsetChannel1;
            }
            set
            {
                // The offset is limited to -2 to 2 inclusive and throws instead of clamping.
                if (value < -2.0f || value > 2.0f) throw new ArgumentException("Custom Temperature Offset must be between (-2) - 2");

                customTemperatureOffsetChannel1 = value;
            }
        }

        private float customCellConstantChannel2;
        public float CustomCellConstantChannel2
        {
            get
            {
                return customCellConstantChannel2;
            }
            set
            {
                if (!ValidateCellConstantRange(value)) throw new ArgumentException(String.Format(invalidCellConstantRangeMessage, Environment.NewLine));
                customCellConstantChannel2 = value;
            }
        }

        private float customTemperatureOffsetChannel2;
        public float CustomTemperatureOffsetChannel2
        {
            get
            {
                return customTemperatureOffsetChannel2;
            }
            set
            {
                if (value < -2.0f || value > 2.0f) throw new ArgumentException("Custom Temperature Offset must be between (-2) - 2");

                customTemperatureOffsetChannel2 = value;
            }
        }

        public bool IsDualChannel { get; set; }

        /// <summary>
        /// IsDualChannel boolean should be true if model is 5863/5861 (2 EConds through 1 Device), or
        /// 2850 or 2851 model numbers with 2 addresses.
        /// </summary>
        public S2850(bool isDualChannel)
        {
            // This sets only the flag; the channel 2 values are not initialised here and keep the
            // default of 0, which lies outside every valid band.
            IsDualChannel = isDualChannel;
        }

        /// <summary>
        /// {0} is replaced by Environment.NewLine, so each band prints on its own line.
        /// </summary>
        private const string invalidCellConstantRangeMessage = "Cell Constant must be within the following ranges" + 
            "{0}0.00801 - 0.01199{0}0.08001 - 0.11999{0}0.80001 - 1.19999{0}8.00001 - 11.99999{0}16.00001 - 23.99999";

        private static bool ValidateCellConstantRange(float value)
        {
            // The float bounds leave a gap at each nominal edge: 0.012 and 0.08 are both rejected.
            if ((value >= 0.00801f && value <= 0.01199f) || (value >= 0.08001f && value <= 0.11999f) ||
                (value >= 0.80001f && value <= 1.19999f) || (value >= 8.00001f && value <= 11.99999f) ||
                (value >= 16.00001f && value <= 23.99999f))
            {
                return true;
            }
            return false;
        }
    }
}
