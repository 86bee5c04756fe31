// Device stand-in, not the product's code: simulated 2250, 2450, 2350, 2841 and 2850 sensors.
// It is compiled into TorvaRix.Communications only off Windows.
using System;

namespace TorvaRix.Communications
{
    /// <summary>
    /// 2250 level and 2450 pressure transmitters ("press"): range code at 0x2D (lsb) and 0x0D
    /// (msb), 4 mA and 20 mA set points at 0x33-0x36 as int16 PSI x 100 (x 1000 on the 10 PSI
    /// range), live pressure V in PSI.
    /// </summary>
    internal class PressureSensor : Sensor
    {
        public PressureSensor(string model, short range, short setPoint20mA)
            : base(model, "press", "32", "V=5.25")
        {
            eeprom = new byte[256];
            Put16(0x2D, 0x0D, range);
            Put16(0x33, 0x34, 0);
            Put16(0x35, 0x36, setPoint20mA);
        }

        protected override string Reading()
        {
            return Value("V").ToString("00.000", Inv);
        }
    }

    /// <summary>
    /// 2350 temperature transmitter ("temp"): set points at 0x2F-0x32 as int16 deg C x 100, live
    /// temperature V in deg C.
    /// </summary>
    internal class S2350Sensor : Sensor
    {
        public S2350Sensor()
            : base("2350", "temp", "32", "V=25.5")
        {
            eeprom = new byte[256];
            Put16(0x2F, 0x30, 0);
            Put16(0x31, 0x32, 10000);
        }

        protected override string Reading()
        {
            return Value("V").ToString("+000.00;-000.00", Inv);
        }
    }

    /// <summary>
    /// 2841 pressure sensor: identity, info and its live pressure only.
    /// </summary>
    internal class S2841Sensor : Sensor
    {
        public S2841Sensor()
            : base("2841", "press", "32", "V=14.7")
        {
        }

        protected override string Reading()
        {
            return Value("V").ToString("00.000", Inv);
        }
    }

    /// <summary>
    /// 2850 conductivity sensor ("cond"): 0x2F is 0x37 on a dual-channel sensor, cell constants
    /// at 0x30 and 0x34 and temperature offsets at 0x38 and 0x3C as little-endian floats.
    /// </summary>
    internal class S2850Sensor : Sensor
    {
        public S2850Sensor(bool dual)
            : base("2850", "cond", "32", "V=150.2")
        {
            eeprom = new byte[256];
            eeprom[0x2F] = dual ? (byte)0x37 : (byte)0x00;
            BitConverter.GetBytes(1f).CopyTo(eeprom, 0x30);
            BitConverter.GetBytes(1f).CopyTo(eeprom, 0x34);
        }

        protected override string Reading()
        {
            return Value("V").ToString("0.0", Inv);
        }
    }
}
