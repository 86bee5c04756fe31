// Device stand-in, not the product's code: a simulated 9900 transmitter.
// It is compiled into TorvaRix.Communications only off Windows.
using System.Linq;

namespace TorvaRix.Communications
{
    /// <summary>
    /// 9900 transmitter: numbered parameter ids 0-219 (0 serial, sent reversed, 1 model, 2
    /// software revision, 3 generation, 4 instrument type, 5 parameter revision). "$9,type"
    /// switches the instrument type and loads that type's factory parameters: zero, except the
    /// ids below that must hold more (loop adjustments, security code, pulse settings, ...).
    /// </summary>
    internal class S9900Sensor : Sensor
    {
        private const string Common = "P8=4;P9=20;P14=0000;P30=0.1;P32=1;P42=0.1;P44=1;P54=0.1;P56=1;P202=4;P203=20;P209=4;P210=20;P214=34";

        private static readonly string[] ByType =
        {
            string.Empty,
            "P62= GPM;P64=60;P65=1",
            string.Empty,
            string.Empty,
            "P66=0.5",
            string.Empty,
            "P64=1",
            string.Empty,
            string.Empty,
            string.Empty,
            "P33=1;P45=1;P57=1;P64= GPM;P65=1;P68=60;P71=60;P74=60;P77=60;P80=60;P83=60;P86=60;P89=60;P92=60;P95=60;P98=95",
            "P65=1013.2",
        };

        public S9900Sensor()
            : base("9900", "9900", "32", string.Empty)
        {
            Switch(1);
        }

        protected override string Numbered(char command, string id, string value)
        {
            if (command == '9')
            {
                Switch(int.Parse(id));
                return "OK\r";
            }

            return base.Numbered(command, id, value);
        }

        private void Switch(int type)
        {
            for (int id = 0; id < 220; id++)
            {
                mem["P" + id] = "0";
            }

            mem["P0"] = new string(serial.Reverse().ToArray());
            Load("P1=3-9900-1P;P2=1.05;P3=GENERATION II;P5=A;P4=" + type + ";" + (type == 0 ? string.Empty : Common + ";" + ByType[type]));
        }
    }
}
