/*
 * Holds a serializable pH or other-sensor loop configuration: sensor type, 4 and 20 mA set points,
 * serial number, four alarm-to-current choices and glass-impedance limits. The set-point setters
 * read SensorType at assignment time and throw ArgumentException outside -1 to 15 for pH, or -2000
 * to 2000 otherwise. SensorMin and SensorMax return those same bounds. Changing SensorType does
 * not revalidate set points already stored.
 */
using System;

namespace TorvaRix.Entities
{
    [Serializable()]
    public class S2751
    {
        /// <summary>
        /// Value the current loop drives to on an alarm: Off, 3.6 mA or 22 mA.
        /// </summary>
        public enum CurrentLoopAlarm
        {
            Off,
            mA3_6,
            mA_22
        }

        public S2750SensorType SensorType { get; set; }

        private float setPoint4mA;
        public float SetPoint4mA
        {
            get
            {
                return setPoint4mA;
            }
            set
            {
                // Bounds are inclusive and follow SensorType as it is now; e.g. for pH, 15 is
                // accepted and 15.5 throws, while 15.5 passes for any other type.
                if (SensorType == S2750SensorType.pH)
                {
                    if (value < -1.0f || value > 15.0f)
                        throw new ArgumentException("Invalid Range. (0 - 15");
                }
                else
                {
                    if (value < -2000f || value > 2000.0f)
                        throw new ArgumentException("Invalid Range. (-1999 - 1999");
                }

                setPoint4mA = value;
            }
        }


        private float setPoint20mA;
        public float SetPoint20mA
        {
            get
            {
                return setPoint20mA;
            }
            set
            {
                if (SensorType == S2750SensorType.pH)
                {
                    if (value < -1f || value > 15.0f)
                        throw new ArgumentException("Invalid Range. (0 - 15)");
                }
                else
                {
                    if (value < -2000f || value > 2000.0f)
                        throw new ArgumentException("Invalid Range. (-1999 - 1999");
                }

                setPoint20mA = value;
            }
        }

        public string SerialNumber { get; set; }


        public CurrentLoopAlarm AlarmConditionMissingElectrode { get; set; }


        public CurrentLoopAlarm AlarmConditionBrokenGlass { get; set; }


        public CurrentLoopAlarm AlarmConditionElectrodeVoltageOutOfRange { get; set; }


        public CurrentLoopAlarm AlarmConditionHighGlassImpedance { get; set; }

        private int brokenGlassImpedance;
        public int BrokenGlassImpedance
        {
            get
            {
                return brokenGlassImpedance;
            }
            set
            {
                // Accepts 0 to 50 inclusive and throws otherwise.
                if (value < 0 || value > 50) throw new ArgumentException("BrokenGlassImpedance");
                brokenGlassImpedance = value;
            }
        }

        private int highGlassImpedance;
        public int HighGlassImpedance
        {
            get
            {
                return highGlassImpedance;
            }
            set
            {
                if (value < 0 || value > 2000) throw new ArgumentException("HighGlassImpedance");
                highGlassImpedance = value;
            }
        }

        private int glassImpedanceUpdateTime;
        public int GlassImpedanceUpdateTime
        {
            get
            {
                return glassImpedanceUpdateTime;
            }
            set
            {
                // Accepts 0 to 86400 inclusive; the exception carries an empty message.
                if (value < 0 || value > 86400) throw new ArgumentException("");
                glassImpedanceUpdateTime = value;
            }
        }

        /// <summary>
        /// Returns the same lower bound the set-point setters enforce, so callers can check a value
        /// before assigning it; the two must change together.
        /// </summary>
        public float SensorMin()
        {
            return SensorType == S2750SensorType.pH ? -1.0f : -2000f;
        }

        public float SensorMax()
        {
            return SensorType == S2750SensorType.pH ? 15.0f : 2000f;
        }
            
        public S2751()
        {
            // SensorType is set first so the defaults 0 and 14 are checked against the pH range -1
            // to 15.
            SensorType = S2750SensorType.pH;
            SetPoint4mA = 0f;
            SetPoint20mA = 14f;
            BrokenGlassImpedance = 3;
            HighGlassImpedance = 2000;
            GlassImpedanceUpdateTime = 3600;
            // Only two alarms get explicit values; AlarmConditionBrokenGlass and
            // AlarmConditionHighGlassImpedance stay at the enum's first member, Off.
            AlarmConditionMissingElectrode = CurrentLoopAlarm.mA3_6;
            AlarmConditionElectrodeVoltageOutOfRange = CurrentLoopAlarm.mA_22;
        }
    }
}
