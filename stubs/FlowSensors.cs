// Device stand-in, not the product's code: simulated 2551, 2580 and 2591 flow sensors.
// It is compiled into TorvaRix.Communications only off Windows.
using System;

namespace TorvaRix.Communications
{
    /// <summary>
    /// 2551 flow sensor, numbered values: 3 serial, 5 output type (0 S3L), 8-10 loop frequency
    /// points, 27/28 set points, 45 K-factor, 36 low-flow cut-off, 37 pipe id and the enum codes
    /// 13, 14, 16, 33, 35, 44, 53. "$&gt;" gives the live reading V.
    /// </summary>
    internal class S2551Sensor : Sensor
    {
        public S2551Sensor()
            : base("2551", "flow", "32", "P5=0;P8=0;P9=0;P10=0;P13=3;P14=0;P16=0;P27=0;P28=100;P33=0;P35=5;P36=100;P37=2;P44=1;P45=60;P53=0;V=12.34")
        {
            mem["P3"] = serial;
        }

        protected override string Reading()
        {
            return Value("V").ToString("000.00", Inv);
        }
    }

    /// <summary>
    /// 2580 and 2591 flow sensors, "$=&gt;" registers. Flow 101 = (raw flow 102 - zero offset 304)
    /// x calibration factor 303, in m3/s. Command register 300: 1 zero calibration, 2 and 3 start
    /// and stop the volume count 306, 4 calibrates to the set volume 305, 7 clears the resettable
    /// totalizer 111. Writing 302 (actual flow) calibrates the factor. 301 is the calibration
    /// status (0 good), 170 the calibration in progress (always done at once here).
    /// </summary>
    internal class FlowSensor : Sensor
    {
        private DateTime countingSince = DateTime.MaxValue;

        public FlowSensor(string model)
            : base(model, "flow", "32", "R703=26640;R702=16416;R704=17448;R202=1;R234=2;R105=0;R203=0;R10030=0.0492506;R201=0.000927165;R200=3.70866E-05;R204=0.0185433;R235=0;R236=0.0185433;R232=4;R233=20;R10054=PVDF;R10055=DN50;R10031=0.0002449316;R10051=159000123;R711=FlowtraMag XXXX;R712=0;R110=1234.5;R111=56.25;R300=0;R301=0;R302=0;R303=1;R304=0;R305=0;R306=0;R170=0;R102=0.005;R230=0;R231=4;V=21.5")
        {
            mem["R10060"] = mem["R10061"] = "3-" + model + "-P-010";
        }

        protected override string Get(string key)
        {
            if (key == "R101")
            {
                return Flow().ToString(Inv);
            }

            if (key == "R306" && countingSince != DateTime.MaxValue)
            {
                return Counted().ToString(Inv);
            }

            return base.Get(key);
        }

        protected override bool Set(string key, string value)
        {
            if (!base.Set(key, value))
            {
                return false;
            }

            float raw = Value("R102") - Value("R304");
            if (key == "R302")
            {
                mem["R301"] = raw != 0 ? "0" : "1";
                mem["R303"] = raw != 0 ? (Value("R302") / raw).ToString(Inv) : mem["R303"];
            }
            else if (key == "R300" && value == "1")
            {
                mem["R304"] = mem["R102"];
                mem["R301"] = "0";
            }
            else if (key == "R300" && value == "2")
            {
                countingSince = DateTime.Now;
            }
            else if (key == "R300" && value == "3" && countingSince != DateTime.MaxValue)
            {
                mem["R306"] = Counted().ToString(Inv);
                countingSince = DateTime.MaxValue;
            }
            else if (key == "R300" && value == "4")
            {
                float counted = Value("R306");
                mem["R301"] = counted > 0 ? "0" : "1";
                mem["R303"] = counted > 0 ? (Value("R303") * Value("R305") / counted).ToString(Inv) : mem["R303"];
            }
            else if (key == "R300" && value == "7")
            {
                mem["R111"] = "0";
            }

            return true;
        }

        protected override string Reading()
        {
            return "0," + Get("R101") + "," + Get("V");
        }

        private float Flow()
        {
            return (Value("R102") - Value("R304")) * Value("R303");
        }

        private float Counted()
        {
            return Flow() * (float)(DateTime.Now - countingSince).TotalSeconds;
        }
    }
}
