// Device stand-in, not the product's code: the simulated sensors behind the stand-in SerialPort.
// It is compiled into TorvaRix.Communications only off Windows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TorvaRix.Communications
{
    /// <summary>
    /// Base of the simulated sensors. A sensor echoes every write and answers from its memory:
    /// EEPROM bytes, and text values keyed "R" ($=&gt; registers), "A" ($=A registers, answered
    /// once the short address is assigned), "P" (numbered $1/$2 values), "S" ($8 values) and "V"
    /// (live readings; the 2751 keeps U, M and T). Keys it does not hold get no answer beyond the
    /// echo. Commands that carry check characters are ignored when the check does not match.
    /// </summary>
    internal abstract class Sensor
    {
        protected static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly Dictionary<string, Sensor> plugged = new Dictionary<string, Sensor>();

        protected readonly Dictionary<string, string> mem = new Dictionary<string, string>();
        protected readonly string serial;
        protected byte[] eeprom;
        protected bool addressed;
        private readonly string kind;
        private readonly string firmware;
        private string input;

        protected Sensor(string model, string kind, string firmware, string memory)
        {
            this.serial = model + "000123";
            this.kind = kind;
            this.firmware = firmware;
            Load(memory);
        }

        /// <summary>
        /// The sensor TORVARIX_DEVICE names: a model number, optionally with a variant
        /// ("2750-30" firmware 30, "2751-orp" ORP probe, "2850-dual" two channels); null when unset
        /// or unknown. Each name keeps one sensor, and its memory, for the whole process.
        /// </summary>
        internal static Sensor Plugged()
        {
            string device = Environment.GetEnvironmentVariable("TORVARIX_DEVICE") ?? string.Empty;
            lock (plugged)
            {
                if (!plugged.ContainsKey(device))
                {
                    plugged[device] = Create(device);
                }

                return plugged[device];
            }
        }

        private static Sensor Create(string device)
        {
            switch (device)
            {
                case "2250": return new PressureSensor("2250", 5000, 1000);
                case "2350": return new S2350Sensor();
                case "2450": return new PressureSensor("2450", 10000, 10000);
                case "2551": return new S2551Sensor();
                case "2580": return new FlowSensor("2580");
                case "2591": return new FlowSensor("2591");
                case "2610": return new S2610Sensor();
                case "2750": return new S2750Sensor("32");
                case "2750-30": return new S2750Sensor("30");
                case "2751": return new S2751Sensor(false);
                case "2751-orp": return new S2751Sensor(true);
                case "2841": return new S2841Sensor();
                case "2850": return new S2850Sensor(false);
                case "2850-dual": return new S2850Sensor(true);
                case "9900": return new S9900Sensor();
                default: return null;
            }
        }

        /// <summary>
        /// Takes one write from the host and returns what the sensor sends back: the echo, then
        /// its answer. Garbage gets the echo only.
        /// </summary>
        internal byte[] Receive(byte[] data)
        {
            lock (this)
            {
                LoadInput();
                string answer;
                try
                {
                    answer = data[0] == 0xA4 ? Eeprom(data) : Answer(new string(data.Select(b => (char)b).ToArray()));
                }
                catch (Exception)
                {
                    answer = null;
                }

                return data.Concat((answer ?? string.Empty).Select(c => (byte)c)).ToArray();
            }
        }

        /// <summary>
        /// XOR of every character, sent as low nibble | 0x40 then high nibble | 0x40.
        /// </summary>
        protected static string Check(string text)
        {
            int x = text.Aggregate(0, (a, c) => a ^ (byte)c);
            return new string(new[] { (char)((x & 15) | 64), (char)(((x >> 4) & 15) | 64) });
        }

        /// <summary>
        /// What the person running the program puts the sensor in: the file TORVARIX_SENSOR_INPUT
        /// names holds "KEY=VALUE;..." entries in the notation of the memory (U=4.1 puts the
        /// 2751's probe in a pH 4.1 buffer). They are loaded before an answer whenever the file is
        /// new or its text has changed.
        /// </summary>
        private void LoadInput()
        {
            string file = Environment.GetEnvironmentVariable("TORVARIX_SENSOR_INPUT");
            string text = File.Exists(file ?? string.Empty) ? file + "|" + File.ReadAllText(file).Trim() : null;
            if (text != null && text != input)
            {
                Load(text.Substring(file.Length + 1));
            }

            input = text;
        }

        protected void Load(string memory)
        {
            foreach (string item in memory.Split(';').Where(i => i.Contains("=")))
            {
                mem[item.Substring(0, item.IndexOf('='))] = item.Substring(item.IndexOf('=') + 1);
            }
        }

        protected float Value(string key)
        {
            return float.Parse(Get(key), Inv);
        }

        protected void Put16(int lsb, int msb, short value)
        {
            eeprom[lsb] = (byte)value;
            eeprom[msb] = (byte)(value >> 8);
        }

        protected virtual string Get(string key)
        {
            string value;
            return mem.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// Stores a value the sensor holds and lets the model react to it; false for unknown keys.
        /// </summary>
        protected virtual bool Set(string key, string value)
        {
            if (!mem.ContainsKey(key))
            {
                return false;
            }

            mem[key] = value;
            return true;
        }

        /// <summary>
        /// The reading line for "$&gt;" and "$+&gt;", from the live values; null when the model has
        /// none.
        /// </summary>
        protected virtual string Reading()
        {
            return null;
        }

        protected virtual string Answer(string s)
        {
            if (s == "$#\r")
            {
                return serial + firmware + Check(serial + firmware);
            }

            if (s == "$?" + serial + Check("$?" + serial))
            {
                return kind + "," + firmware + ",0,0,0,0,0,0\r";
            }

            if (s == "$%" + serial + "A" + Check("$%" + serial + "A"))
            {
                addressed = true;
                return string.Empty;
            }

            if (s == "!RST" || s == "$!RST\r")
            {
                addressed = false;
                return string.Empty;
            }

            if (s.StartsWith("$>") || s.StartsWith("$+>"))
            {
                return Line(Reading());
            }

            if (s.StartsWith("$=>r"))
            {
                return Line(Get("R" + int.Parse(s.Substring(4))));
            }

            if (s.StartsWith("$=Ar") && addressed)
            {
                string value = Get("A" + int.Parse(s.Substring(4)));
                return value == null ? null : value + "," + Check(s + value) + "\r";
            }

            if (s.StartsWith("$=>w") || (s.StartsWith("$=Aw") && addressed))
            {
                // "$=>w<reg>,userkey,<value>,<cc>\r" or "$=Aw<reg>,<value>,<cc>\r"; the check
                // covers the text up to and including the last comma.
                string body = s.Substring(0, s.Length - 3);
                if (!body.EndsWith(",") || s.Substring(body.Length) != Check(body) + "\r")
                {
                    return null;
                }

                string[] f = body.Substring(4, body.Length - 5).Split(new[] { ',' }, 2);
                return Set((s[2] == '>' ? "R" : "A") + int.Parse(f[0]), WithoutKey(f[1])) ? "OK\r" : null;
            }

            if (s.Length > 3 && s[0] == '$' && char.IsDigit(s[1]) && s[2] == ',' && s.EndsWith("\r"))
            {
                string[] f = s.Substring(3, s.Length - 4).Split(new[] { ',' }, 2);
                return Numbered(s[1], f[0], f.Length > 1 ? WithoutKey(f[1]) : string.Empty);
            }

            return null;
        }

        /// <summary>
        /// Numbered commands: "$0,0" the id (1), "$1,n" read, "$2,n,value" write, "$3,..." commit,
        /// "$8,n" sensor data. Only a model holding numbered values answers them.
        /// </summary>
        protected virtual string Numbered(char command, string id, string value)
        {
            if (!mem.Keys.Any(k => k[0] == 'P'))
            {
                return null;
            }

            switch (command)
            {
                case '0': return "1\r";
                case '1': return Line(Get("P" + id));
                case '2': return Set("P" + id, value) ? "OK\r" : null;
                case '3': return "OK\r";
                case '8': return Line(Get("S" + id));
                default: return null;
            }
        }

        private static string Line(string value)
        {
            return value == null ? null : value + "\r";
        }

        private static string WithoutKey(string text)
        {
            foreach (string key in new[] { "userkey", "mfgkey" })
            {
                if (text == key || text.StartsWith(key + ","))
                {
                    return text.Substring(Math.Min(text.Length, key.Length + 1));
                }
            }

            return text;
        }

        /// <summary>
        /// EEPROM frames: read A4 37 A5 a 0D (answers the byte), write A4 B6 A5 a v 0D, save
        /// A4 38 A5 0D and copy A4 38 A5 31 0D (memory is written through, so both only echo).
        /// </summary>
        private string Eeprom(byte[] b)
        {
            if (eeprom == null || b[2] != 0xA5 || b[b.Length - 1] != 0x0D)
            {
                return null;
            }

            if (b[1] == 0x37 && b.Length == 5)
            {
                return ((char)eeprom[b[3]]).ToString();
            }

            if (b[1] == 0xB6 && b.Length == 6)
            {
                eeprom[b[3]] = b[4];
                return string.Empty;
            }

            return b[1] == 0x38 ? string.Empty : null;
        }
    }
}
