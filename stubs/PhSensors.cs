// Device stand-in, not the product's code: simulated 2750 and 2751 pH/ORP sensors.
// It is compiled into TorvaRix.Communications only off Windows.
using System;

namespace TorvaRix.Communications
{
    /// <summary>
    /// 2750 pH/ORP sensor ("ph/orp"), part number in 10061. Firmware "32" keeps its set points
    /// in EEPROM (pH 46-49 as int16 x 100, ORP 56-59 as int16 x 10), firmware "30" as numbered
    /// values 24/25 (pH x 100) and 26/27 (ORP mV). "$+&gt;" gives value, mV and deg C.
    /// </summary>
    internal class S2750Sensor : Sensor
    {
        public S2750Sensor(string firmware)
            : base("2750", "ph/orp", firmware, "R10061=3-2750-1;P24=0;P25=1400;P26=-1000;P27=1000;V=7.02,-12.5,24.8")
        {
            eeprom = new byte[256];
            Put16(46, 47, 0);
            Put16(48, 49, 1400);
            Put16(56, 57, -10000);
            Put16(58, 59, 10000);
        }

        protected S2750Sensor(string model, string memory)
            : base(model, "ph/orp", "32", memory)
        {
        }

        protected override string Reading()
        {
            return Get("V");
        }
    }

    /// <summary>
    /// 2751 pH/ORP sensor with its probe (pH, or ORP for "2751-orp"). Status 10062 tells the
    /// probe (bit 1 pH, 4 ORP); preamp values $1/$2 21-32; sensor data $8 16/17 and "$=A"
    /// registers 1001-1053: 1041 temperature offset, 1042 y-intercept, 1043 slope; writing 98 or
    /// 99 resets the temperature or the pH/ORP calibration. The reading is the probe's raw value U
    /// x slope + y-intercept, raw mV M and raw temperature T + offset. Impedance registers 1049
    /// and 1050 answer BUSY while a measurement runs (400 ms from the first ask).
    /// </summary>
    internal class S2751Sensor : S2750Sensor
    {
        private DateTime measured = DateTime.MaxValue;

        public S2751Sensor(bool orp)
            : base("2751", "R10061=3-2751-1;P21=0;P22=14;P23=-1000;P24=1000;P25=1;P26=2;P29=3;P30=2000;P32=3600;S16=0;S17=14;A1002=3-2751-1;A1021=120;A1022=14;A1023=0;A1024=85;A1025=0;A1041=0;A1042=0;A1043=1;A1049=0;A1050=12000;A1051=100;A1052=150;A1053=1;A98=0;A99=0;M=-12.5;T=24.8")
        {
            mem["R10062"] = orp ? "4,0" : "1,0";
            mem["U"] = orp ? "245.0" : "6.95";
            mem["A1001"] = serial;
        }

        protected override bool Set(string key, string value)
        {
            if (!base.Set(key, value))
            {
                return false;
            }

            if (key == "A99")
            {
                mem["A1042"] = "0";
                mem["A1043"] = "1";
            }
            else if (key == "A98")
            {
                mem["A1041"] = "0";
            }

            return true;
        }

        protected override string Answer(string s)
        {
            if (addressed && (s == "$=Ar01049\r" || s == "$=Ar01050\r"))
            {
                if (measured == DateTime.MaxValue)
                {
                    measured = DateTime.Now.AddMilliseconds(400);
                }

                if (DateTime.Now < measured)
                {
                    return "BUSY\r";
                }

                measured = DateTime.MaxValue;
            }

            return base.Answer(s);
        }

        protected override string Reading()
        {
            float value = Value("U") * Value("A1043") + Value("A1042");
            return string.Format(Inv, "{0},{1},{2}", value, Get("M"), Value("T") + Value("A1041"));
        }
    }
}
