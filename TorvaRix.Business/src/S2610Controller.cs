/*
 * Drives a sensor over a text command link. Each read sends "$=Ar", a register number and a
 * carriage return. Each write sends "$=Aw", the register, the value and a comma, then two check
 * characters from CalculateParityOnly and a carriage return. Write, Read and every calibration
 * path first call SetStandardEX, and when the register 122 reply is only the echoed command they
 * run an identify, info and short-address exchange. Log calls only SetStandardEX. Replies are cut
 * down to their value by ParseS3LMessageForRXResult. Calibration has two phases: an Initialize
 * method prepares the sensor, ReadCalValues or Read0Sat samples it, and Write100Sat or Write0Sat
 * stores the sample and closes a register 9305 sequence.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using TorvaRix.Communications;
using TorvaRix.Entities;
using NLog;

#endregion

namespace TorvaRix.Business
{
    /// <summary>
    /// Caches no sensor values: every getter sends a fresh request, so Read costs one round trip
    /// per field on top of the discovery exchange.
    /// </summary>
    public class S2610Controller : SlaveController<S2610>
    {
        /// <summary>
        /// Used only by RXIntegrity to record a check-character mismatch.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public S2610Controller()
        {
            // Sets en-US, ignoring user overrides, on the constructing thread only. This makes the
            // {value} fields of write commands use a period decimal point and lets float.Parse
            // read one. Under a comma-decimal culture 1013.2 would format as 1013,2 and split into
            // two comma-separated fields. Calls made on another thread use that thread's culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
        }


        /// <summary>
        /// Formats as 0 and is written to registers 120, 118 and 130 during calibration.
        /// </summary>
        private const float calSalinity = 0.0f;
        /// <summary>
        /// Formats as 1013.2 and is written to register 124 by InitializeSensor and to 122 and 132
        /// by Write100Sat and Write0Sat.
        /// </summary>
        private const float calBarometric = 1013.2f;
        /// <summary>
        /// Sent to register 9463 as the first write of each calibration setup phase.
        /// </summary>
        private const int calCacheTimeout = 1000;

        /// <summary>
        /// Holds the same two writes InitializeSensor starts with, without check characters or the
        /// closing carriage return that WriteCalibrationCommand adds.
        /// </summary>
        private List<string> setupCalCommands = new List<string>
{
            @"$=Aw49,1,",
            @"$=Aw41,117,",
        };

        /// <summary>
        /// Pushes item's settings to the sensor in a fixed order: discovery exchange, loop
        /// parameter 9502, temperature unit, the 4 mA and 20 mA set points, then default barometric
        /// pressure and salinity. Each setting goes out as its own write with check characters.
        /// </summary>
        public override void Write(S2610 item)
        {
            if (item == null)
            {
                // The argument name passed is the literal 2610.
                throw new ArgumentNullException("2610");
            }

            SetStandardEX();

            string discoverMessageCommand = $"$=Ar122\r";
            var test122Message = Send(Encoding.ASCII.GetBytes(discoverMessageCommand));
            PrintS3LMessage(test122Message);

            string serialNumber = string.Empty;
            // BitConverter.ToString gives the dash-separated hex of each whole array, so the
            // strings match only when the reply is byte for byte the sent command with nothing
            // after it. Only then does the identify, info and short-address exchange run; the same
            // block appears in Read and InitializeCommonCalibration.
            if (BitConverter.ToString(test122Message.TxCmd) == BitConverter.ToString(test122Message.RxData))
            {
                var identity = S3LIdentifyEx();
                Console.WriteLine("Identity: {0}", identity);
                var infoMessage = identity.CreateInfoMessage();
                Console.WriteLine("infoMessage: {0}", infoMessage);
                var infoResult = Send(infoMessage);
                // Replace drops the sent info message from the reply text so only the answer is
                // printed.
                var infoResultString = Encoding.ASCII.GetString(infoResult.RxData).Replace(infoMessage, "");
                Console.WriteLine("Cleaned: {0}", infoResultString);

                serialNumber = identity.ParseSerialNumber();
                Console.WriteLine("SerialNumber: {0}", serialNumber);

                var shortAddress = identity.Substring(0, 10);

                var shortAddressMessage = identity.CreateShortAddressMessage();
                Console.WriteLine("assigner: {0}", shortAddressMessage);


                var result = SendWithWait(shortAddressMessage, 500);

                PrintS3LMessage(result);
            }


            // Loop parameter 9502 codes are 2 for Temperature, 1 for TORR, 3 for ppm and 4
            // for percent. Read and Log decode the same numbers.
            if (item.LoopSource == DissolvedOxygenLoopSource.Temperature)
            {
                SetCurrentLoopParameterNumber(2);
            }
            else
            {
                // The switch has no default, so any other unit leaves register 9502 as it was
                // while the remaining writes still go out.
                switch (item.DissolvedOxygenMeasurementUnit)
                {
                    case DissolvedOxygenMeasurementUnit.TORR:
                        SetCurrentLoopParameterNumber(1);
                        break;
                    case DissolvedOxygenMeasurementUnit.PPM:
                        SetCurrentLoopParameterNumber(3);
                        break;
                    case DissolvedOxygenMeasurementUnit.PercentSaturation:
                        SetCurrentLoopParameterNumber(4);
                        break;
                }
            }

            // These writes print their replies but, unlike WriteCalibrationCommand, never look for
            // OK, so Write returns normally whatever the sensor answers.
            SetDissolvedTemperatureUnit(item.TemperatureUnit);
            Set4maValue((float)item.SetPoint4mA);
            Set20maValue((float)item.SetPoint20mA);
            SetDefaultBarometricPressureValue(item.BarometricPressure);
            SetDefaultSalinityValue(item.Salinity);
        }

        /// <summary>
        /// Fills item, or a new S2610 when item is null, with values read back from the sensor and
        /// returns that object. The two branches differ only in that SerialNumber is set when the
        /// discovery exchange ran.
        /// </summary>
        public override S2610 Read(S2610 item)
        {
            SetStandardEX();

            string discoverMessageCommand = $"$=Ar122\r";
            var test122Message = Send(Encoding.ASCII.GetBytes(discoverMessageCommand));
            PrintS3LMessage(test122Message);

            string serialNumber = string.Empty;
            if (BitConverter.ToString(test122Message.TxCmd) == BitConverter.ToString(test122Message.RxData))
            {
                var identity = S3LIdentifyEx();
                Console.WriteLine("Identity: {0}", identity);
                var infoMessage = identity.CreateInfoMessage();
                Console.WriteLine("infoMessage: {0}", infoMessage);
                var infoResult = Send(infoMessage);
                var infoResultString = Encoding.ASCII.GetString(infoResult.RxData).Replace(infoMessage, "");
                Console.WriteLine("Cleaned: {0}", infoResultString);

                serialNumber = identity.ParseSerialNumber();
                Console.WriteLine("SerialNumber: {0}", serialNumber);

                var shortAddress = identity.Substring(0, 10);

                var shortAddressMessage = identity.CreateShortAddressMessage();
                Console.WriteLine("assigner: {0}", shortAddressMessage);


                var result = SendWithWait(shortAddressMessage, 500);

                PrintS3LMessage(result);

                // The caller's object is modified in place and returned.
                var connectedParameters = item ?? new S2610();

                connectedParameters.SerialNumber = serialNumber;
                // CapExpiration throws ArgumentException when register 8 does not parse as a
                // number, which aborts the whole Read.
                connectedParameters.SensorCapExpiration = CapExpiration();
                connectedParameters.TemperatureUnit = GetDissolvedTemperatureUnit();
                connectedParameters.BarometricPressure = GetDefaultBarometricPressureValue();
                connectedParameters.Salinity = GetDefaultSalinityValue();

                // Codes other than 1 to 4 still set CurrentDOMeasurementunit, but the measurement unit
                // keeps whatever value it had.
                var dataSource = GetCurrentLoopParameterNumber();
                if (dataSource == 2)
                {
                    connectedParameters.LoopSource =
                        DissolvedOxygenLoopSource.Temperature;
                }
                else
                {
                    connectedParameters.LoopSource =
                        DissolvedOxygenLoopSource.CurrentDOMeasurementunit;

                    if (dataSource == 1)
                    {
                        connectedParameters.DissolvedOxygenMeasurementUnit =
                            DissolvedOxygenMeasurementUnit.TORR;
                    }
                    else if (dataSource == 3)
                    {
                        connectedParameters.DissolvedOxygenMeasurementUnit =
                            DissolvedOxygenMeasurementUnit.PPM;
                    }
                    else if (dataSource == 4)
                    {
                        connectedParameters.DissolvedOxygenMeasurementUnit =
                            DissolvedOxygenMeasurementUnit.PercentSaturation;
                    }
                }

                connectedParameters.SetPoint4mA = Get4MaValue();
                connectedParameters.SetPoint20mA = Get20MaValue();

                return connectedParameters;
            }
            else
            {
                // Without the discovery exchange, SerialNumber keeps the caller's value, or the
                // default for a new S2610.
                var connectedParameters = item ?? new S2610();
                connectedParameters.SensorCapExpiration = CapExpiration();
                connectedParameters.TemperatureUnit = GetDissolvedTemperatureUnit();
                connectedParameters.BarometricPressure = GetDefaultBarometricPressureValue();
                connectedParameters.Salinity = GetDefaultSalinityValue();

                // Trace: a reply of 3 sets LoopSource to CurrentDOMeasurementunit and the unit to
                // PPM; a reply of 2 sets only LoopSource to Temperature.
                var dataSource = GetCurrentLoopParameterNumber();
                if (dataSource == 2)
                {
                    connectedParameters.LoopSource =
                        DissolvedOxygenLoopSource.Temperature;
                }
                else
                {
                    connectedParameters.LoopSource =
                        DissolvedOxygenLoopSource.CurrentDOMeasurementunit;

                    if (dataSource == 1)
                    {
                        connectedParameters.DissolvedOxygenMeasurementUnit =
                            DissolvedOxygenMeasurementUnit.TORR;
                    }
                    else if (dataSource == 3)
                    {
                        connectedParameters.DissolvedOxygenMeasurementUnit =
                            DissolvedOxygenMeasurementUnit.PPM;
                    }
                    else if (dataSource == 4)
                    {
                        connectedParameters.DissolvedOxygenMeasurementUnit =
                            DissolvedOxygenMeasurementUnit.PercentSaturation;
                    }
                }

                connectedParameters.SetPoint4mA = Get4MaValue();
                connectedParameters.SetPoint20mA = Get20MaValue();

                return connectedParameters;
            }
        }

        /// <summary>
        /// Reads register 9502. short.Parse throws FormatException when the reply value is not a
        /// whole number.
        /// </summary>
        private short GetCurrentLoopParameterNumber()
        {
            //Source: S3L_cstm_com_table.pdf

            string command = $"$=Ar9502\r";
            return short.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        /// <summary>
        /// For value 2 the message body is $=Aw9502,2, followed by two check characters and a
        /// carriage return; the reply is printed but not checked.
        /// </summary>
        private void SetCurrentLoopParameterNumber(short value)
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Aw9502,{value},";
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            PrintS3LMessage(Send(Encoding.ASCII.GetBytes(message)));
        }

        /// <summary>
        /// Passes input to SendWithWait with the same 500 argument the discovery exchange uses and
        /// only prints the result.
        /// </summary>
        private void GetAndPrintCommand(string input)
        {
            PrintS3LMessage(SendWithWait(input, 500));
        }

        private float Get4MaValue()
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Ar9505\r";
            // Register 9505 holds the 4 mA set point; float.Parse uses the current thread culture.
            return float.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        private void Set4maValue(float value)
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Aw9505,{value},";
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            PrintS3LMessage(Send(Encoding.ASCII.GetBytes(message)));
        }

        /// <summary>
        /// XORs the low byte of every character of message and turns the result into two
        /// characters, low nibble first, each nibble ORed with 0x40 so both land between @ and O.
        /// For $=Aw49,1, the nine bytes XOR to 0x13, so nibble 3 gives C and nibble 1 gives A, and
        /// the result is CA. fixedLength must not be below message.Length, or the copy loop
        /// overruns bytes; zero fails at bytes[0]. A larger value pads with zero bytes, which leave
        /// the XOR unchanged.
        /// </summary>
        public static string CalculateParityOnly(int fixedLength, string message)
        {
            string str = message;
            byte[] bytes = new byte[fixedLength];
            byte[] array = new byte[fixedLength + 2];
            for (int i = 0; i < str.Length; i++)
            {
                bytes[i] = (byte)str[i];
            }

            byte b = bytes[0];
            int num = fixedLength - 1;
            int num2 = 1;
            // Starts from byte 0 and XORs in bytes 1 through fixedLength-1, one per pass.
            while (num > 0)
            {
                b ^= bytes[num2];
                num2++;
                num--;
            }

            // b2 is the low nibble and b3 the high nibble; both values fit a byte exactly, so the
            // float round trip loses nothing.
            float b2 = (float)((b & 0xFu) | 0x40u);
            float b3 = (float)(((b >> 4) & 0xFu) | 0x40u);
            for (int j = 0; j < bytes.Count(); j++)
            {
                array[j] = bytes[j];
            }

            byte[] bytes2 = new byte[]
            {
                (byte)b2,
                (byte)b3
            };
            // Both bytes are below 0x80, so ASCII decoding keeps them as they are.
            return Encoding.ASCII.GetString(bytes2);
        }

        private float Get20MaValue()
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Ar9503\r";
            // Register 9503 holds the 20 mA set point.
            return float.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        private void Set20maValue(float value)
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Aw9503,{value},";
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            PrintS3LMessage(Send(Encoding.ASCII.GetBytes(message)));
        }

        /// <summary>
        /// Reads register 118, which the calibration setup writes calSalinity into, as opposed to
        /// the default in 120.
        /// </summary>
        private float GetLiveSalinityValue()
        {
            //Source: S3L_cstm_com_table.pdf
            string command = $"$=Ar118\r";
            return float.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        private float GetDefaultSalinityValue()
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Ar120\r";
            // Register 120 is the default salinity, also set to calSalinity by InitializeSensor.
            return float.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        private void SetDefaultSalinityValue(float value)
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Aw120,{value},";
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            PrintS3LMessage(Send(Encoding.ASCII.GetBytes(message)));
        }

        /// <summary>
        /// Reads register 122, the same register the discovery exchange reads and that Write100Sat
        /// and Write0Sat write calBarometric into.
        /// </summary>
        private float GetLivBarometricPressureValue()
        {
            //Source: S3L_cstm_com_table.pdf
            string command = $"$=Ar122\r";
            return float.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        private float GetDefaultBarometricPressureValue()
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Ar124\r";
            // Register 124 is the default barometric pressure that InitializeSensor sets to
            // calBarometric.
            return float.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command))));
        }

        private void SetDefaultBarometricPressureValue(float value)
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Aw124,{value},";
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            PrintS3LMessage(Send(Encoding.ASCII.GetBytes(message)));
        }








        /// <summary>
        /// Reads register 8 as Unix seconds and converts it with UnixTimeStampToDateTime. A
        /// non-numeric value throws ArgumentException. A reply too short to trim throws first, from
        /// ParseS3LMessageForRXResult.
        /// </summary>
        private DateTime CapExpiration()
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Ar8\r";
            var result = Send(Encoding.ASCII.GetBytes(command));


            double unixTimeStamp;

            if (double.TryParse(ParseS3LMessageForRXResult(result), out unixTimeStamp))
            {
                return UnixTimeStampToDateTime(unixTimeStamp);
            }

            throw new ArgumentException("No cap found.");
        }

        private TempratureUnit GetDissolvedTemperatureUnit()
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Ar49\r";
            // 1 means Celsius. Any other value reads as Fahrenheit, while writes send 2 for
            // Fahrenheit.
            return int.Parse(ParseS3LMessageForRXResult(Send(Encoding.ASCII.GetBytes(command)))) ==
                   1 ? TempratureUnit.Celsius : TempratureUnit.Fahrenheit;
        }

        /// <summary>
        /// Celsius produces $=Aw49,1,CA plus a carriage return, with the check characters as traced
        /// in CalculateParityOnly.
        /// </summary>
        private void SetDissolvedTemperatureUnit(TempratureUnit tempratureUnit)
        {
            //Source: sensorutilitydli_user_manual_en.pdf
            string command = $"$=Aw49,{(tempratureUnit == TempratureUnit.Celsius ? 1 : 2)},";
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            PrintS3LMessage(Send(Encoding.ASCII.GetBytes(message)));
        }

        /// <summary>
        /// Returns the value text of a reply by removing every occurrence of the sent command text,
        /// carriage return included, then dropping the last four characters. A reply that reads as
        /// the echoed command, then 12.5, then four trailing characters yields 12.5, which callers
        /// then parse.
        /// </summary>
        private static string ParseS3LMessageForRXResult(S3LMessage s3lMessage)
        {
            if (s3lMessage == null)
            {
                throw new ArgumentNullException();
            }

            var formattedString = Encoding.ASCII.GetString(s3lMessage.RxData)
                .Replace(Encoding.ASCII.GetString(s3lMessage.TxCmd), "");
            // Throws ArgumentOutOfRangeException when fewer than four characters remain after the
            // echo is removed, as with an echo-only reply.
            return formattedString.Substring(0, formattedString.Length - 4);
        }

        /// <summary>
        /// Adds the seconds to midnight UTC at the Unix epoch and converts the result to local
        /// time. For example, 86400 gives the instant one day after the epoch, expressed in the
        /// machine's time zone.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }


        /// <summary>
        /// Takes one reading for item: CommandForLogging picks the register, the reply value is
        /// parsed as a float and wrapped in a LogMessage. Unlike Read and Write, it runs no
        /// discovery exchange.
        /// </summary>
        public override LogMessage Log(S2610 item, LogChannel logChannel = LogChannel.Primary)
        {
            SetStandardEX();

            var s = GetCurrentLoopParameterNumber();
            // CommandForLogging throws InvalidOperationException, before the reading is requested,
            // when item's source and unit map to no register.
            var command = CommandForLogging(item);
            var result = Send(Encoding.ASCII.GetBytes(command));

            var readingString = ParseS3LMessageForRXResult(result);
            var reading = float.Parse(readingString);


            //build object
            var logMessage = new LogMessage();
            logMessage.RawMessage = Encoding.ASCII.GetString(result.RxData);
            // The unit label follows the sensor's current 9502 code, where 2 gives the temperature
            // unit, while the register read above follows item.LoopSource.
            logMessage.EngineeringUnit =
                GetCurrentLoopParameterNumber() == 2 ? item.TemperatureUnit.GetDescription() : item.DissolvedOxygenMeasurementUnit.GetDescription();
            logMessage.Reading = reading;
            // LogValue joins the reading, the unit text and the timestamp with commas, with
            // slashes in the date under the en-US culture.
            logMessage.LogValue =
                $"{logMessage.Reading},{logMessage.EngineeringUnit},{logMessage.Timestamp.ToString("yyyy/MM/dd HH:mm:ss")}";

            return logMessage;
        }

        /// <summary>
        /// Maps item to a read command: TORR to register 0038, percent saturation to 62, PPM to 54,
        /// and a temperature source to 46. Any other unit or source throws
        /// InvalidOperationException. These reads carry no check characters.
        /// </summary>
        private string CommandForLogging(S2610 item)
        {
            if (item.LoopSource == DissolvedOxygenLoopSource.CurrentDOMeasurementunit)
            {
                switch (item.DissolvedOxygenMeasurementUnit)
                {
                    case DissolvedOxygenMeasurementUnit.TORR:
                        //OxLvl
                        return $"$=Ar0038\r";
                    case DissolvedOxygenMeasurementUnit.PercentSaturation:
                        return $"$=Ar62\r";
                    case DissolvedOxygenMeasurementUnit.PPM:
                        return $"$=Ar54\r";
                    default:
                        throw new InvalidOperationException();
                }
            }
            else if (item.LoopSource == DissolvedOxygenLoopSource.Temperature)
            {
                //Measurements/Temperature
                return $"$=Ar46\r";
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Prints both directions as dash-separated hex and as ASCII with carriage returns removed.
        /// </summary>
        private static void PrintS3LMessage(S3LMessage message)
        {
            Console.WriteLine("S3lMessage{0}TX: {1} TXASCII: {2}{0}RX: {3} RXASCII: {4}", Environment.NewLine,
                BitConverter.ToString(message.TxCmd),
                Encoding.ASCII.GetString(message.TxCmd).Replace("\r", ""),
                BitConverter.ToString(message.RxData),
                Encoding.ASCII.GetString(message.RxData).Replace("\r", ""));
        }

        #region Calibrate

        /// <summary>
        /// First phase of a 100 percent calibration: discovery exchange, base sensor settings, then
        /// the 100 percent setup, after which ReadCalValues and Write100Sat apply. Any write
        /// without an OK reply throws InvalidOperationException.
        /// </summary>
        public void Initialize100PercentCalibration()
        {
            InitializeCommonCalibration();

            InitializeSensor();

            InitializeForCalibration100();
        }

        /// <summary>
        /// Same preparation as the 100 percent phase, but the setup also writes the earlier 100
        /// percent result back to registers 126 and 128.
        /// </summary>
        public void Initialize0PercentCalibration(S2610SatResult resultFrom100)
        {
            InitializeCommonCalibration();

            InitializeSensor();

            InitializeForCalibration0(resultFrom100);
        }

        /// <summary>
        /// Sets register 138 to 1 and 140 to 0 inside a 57344, 57345, 57346 sequence on register
        /// 9305. The opening writes throw when an OK reply is missing; the returned string depends
        /// only on the 57345 reply.
        /// </summary>
        public string ResetCalibration()
        {
            InitializeCommonCalibration();

            InitializeSensor();

            List<string> commands = new List<string>();

            commands.Add($"$=Aw9305,{57344},");
            // Double 1.0 and 0.0 format as 1 and 0, so the bodies sent are $=Aw138,1, and
            // $=Aw140,0,.
            commands.Add($"$=Aw138,{1.0d},");
            commands.Add($"$=Aw140,{0.0d},");

            foreach (var item in commands)
            {
                if (WriteCalibrationCommand(item) == false)
                {
                    throw new InvalidOperationException("Invalid response from sensor");
                }
            }

            var result = WriteCalibrationCommand($"$=Aw9305,{57345},"); //this indicates whether the command was processed successfully.
            // Sent whatever the 57345 reply was; its own reply is ignored.
            WriteCalibrationCommand($"$=Aw9305,{57346},");

            if (result == false)
            {
                return "Failed";
            }
            else
            {
                return "Successful";
            }
        }

        /// <summary>
        /// Writes the base settings every calibration path needs, requires register 8 to parse
        /// through CapExpiration, then writes 57346 to 9305. Any missing OK throws
        /// InvalidOperationException.
        /// </summary>
        private void InitializeSensor()
        {
            //Prepare the sensor
            List<string> commands = new List<string>();
            //Set temperature units to centigrade
            commands.Add($"$=Aw49,1,");
            //Set barometric pressure to constant value
            commands.Add($"$=Aw41,117,");

            commands.Add($"$=Aw120,{calSalinity},");
            commands.Add($"$=Aw124,{calBarometric},");

            foreach (string command in commands)
            {
                if (WriteCalibrationCommand(command) == false)
                {
                    throw new InvalidOperationException("Invalid response from sensor");
                }
            }

            //Check value of sensor cap
            var capExpirationUnixTime = CapExpiration();


            // Reached only after CapExpiration has returned, so a sensor whose register 8 does not
            // parse never gets this write.
            if (WriteCalibrationCommand($"$=Aw9305,{57346},") ==
                false)
            {
                throw new InvalidOperationException("Invalid response from sensor");
            }
        }

        /// <summary>
        /// Writes 9463, 49, 41, the 57344 opener on 9305 and calSalinity to 118, in that order. It
        /// throws at the first write without an OK reply, so later writes are not sent.
        /// </summary>
        private void InitializeForCalibration100()
        {
            List<string> commands = new List<string>();

            commands.Add($"$=Aw9463,{calCacheTimeout},");
            commands.Add($"$=Aw49,1,");
            commands.Add($"$=Aw41,117,");
            commands.Add($"$=Aw9305,{57344},");
            commands.Add($"$=Aw118,{calSalinity},");

            foreach (string command in commands)
            {
                if (WriteCalibrationCommand(command) == false)
                {
                    throw new InvalidOperationException("Invalid response from sensor");
                }
            }
        }

        private void InitializeForCalibration0(S2610SatResult resultFrom100)
        {
            List<string> commands = new List<string>();

            commands.Add($"$=Aw9463,{calCacheTimeout},");
            commands.Add($"$=Aw49,1,");
            commands.Add($"$=Aw41,117,");
            commands.Add($"$=Aw9305,{57344},");
            // The ppm value of the 100 percent sample goes into 126 and its temperature into 128,
            // the same registers Write100Sat fills.
            commands.Add($"$=Aw126,{resultFrom100.PPM100Percent},");
            commands.Add($"$=Aw128,{resultFrom100.Temp100Percent},");
            commands.Add($"$=Aw118,{calSalinity},");

            foreach (string command in commands)
            {
                if (WriteCalibrationCommand(command) == false)
                {
                    throw new InvalidOperationException("Invalid response from sensor");
                }
            }
        }

        /// <summary>
        /// Shared start of every calibration path: SetStandardEX plus the conditional identify and
        /// short-address exchange; the serial number is only printed here.
        /// </summary>
        private void InitializeCommonCalibration()
        {
            SetStandardEX();

            string discoverMessageCommand = $"$=Ar122\r";
            var test122Message = Send(Encoding.ASCII.GetBytes(discoverMessageCommand));
            PrintS3LMessage(test122Message);

            string serialNumber = string.Empty;
            if (BitConverter.ToString(test122Message.TxCmd) == BitConverter.ToString(test122Message.RxData))
            {
                var identity = S3LIdentifyEx();
                Console.WriteLine("Identity: {0}", identity);
                var infoMessage = identity.CreateInfoMessage();
                Console.WriteLine("infoMessage: {0}", infoMessage);
                var infoResult = Send(infoMessage);
                var infoResultString = Encoding.ASCII.GetString(infoResult.RxData).Replace(infoMessage, "");
                Console.WriteLine("Cleaned: {0}", infoResultString);

                serialNumber = identity.ParseSerialNumber();
                Console.WriteLine("SerialNumber: {0}", serialNumber);

                var shortAddress = identity.Substring(0, 10);

                var shortAddressMessage = identity.CreateShortAddressMessage();
                Console.WriteLine("assigner: {0}", shortAddressMessage);


                var result = SendWithWait(shortAddressMessage, 500);

                PrintS3LMessage(result);
            }
        }

        /// <summary>
        /// Samples the sensor: register 38's value goes into PPM100Percent and register 46's into
        /// Temp100Percent. An echo-only reply to the first read is retried, and the third one
        /// throws ArgumentException. A reply failing RXIntegrity throws at once, without a retry.
        /// </summary>
        public S2610SatResult ReadCalValues()
        {
            string commandTemp = $"$=Ar38\r";
            string commandPpm = $"$=Ar46\r";

            bool recievedResponse = false;
            int retries = 0;
            while (recievedResponse == false)
            {
                var resultPpm = Send(commandTemp);
                PrintS3LMessage(resultPpm);
                if (BitConverter.ToString(resultPpm.TxCmd) ==
                    BitConverter.ToString(resultPpm.RxData))
                {
                    // Trace: three echo-only replies raise retries to 1, 2 and 3 and then throw;
                    // one echo followed by a good reply returns after two sends of the first read.
                    retries++;
                    if (retries == 3)
                    {
                        throw new ArgumentException("Could not read sensor");
                    }
                    continue;
                }
                else
                {
                    // A reply whose check characters do not match is not a reading.
                    if (RXIntegrity(resultPpm) == true)
                    {
                        // Only the first reply goes through RXIntegrity; the register 46 reply is
                        // parsed as received, and a non-numeric value throws FormatException.
                        var ppm = float.Parse(ParseS3LMessageForRXResult(resultPpm));
                        var resultTemp = Send(commandPpm);
                        PrintS3LMessage(resultTemp);
                        var temp = float.Parse(ParseS3LMessageForRXResult(resultTemp));
                        return new S2610SatResult { PPM100Percent = ppm, Temp100Percent = temp };
                    }
                    throw new ArgumentException("Could not read sensor");
                }

            }
            throw new ArgumentException("Could not read sensor");
        }

        /// <summary>
        /// Same exchange as ReadCalValues; Write0Sat stores this shape's PPM100Percent in 134 and
        /// Temp100Percent in 136.
        /// </summary>
        public S2610SatResult Read0Sat()
        {
            string commandTemp = $"$=Ar38\r";
            string commandPpm = $"$=Ar46\r";

            bool recievedResponse = false;
            int retries = 0;
            while (recievedResponse == false)
            {
                var resultPpm = Send(commandTemp);
                PrintS3LMessage(resultPpm);
                if (BitConverter.ToString(resultPpm.TxCmd) ==
                    BitConverter.ToString(resultPpm.RxData))
                {
                    retries++;
                    if (retries == 3)
                    {
                        throw new ArgumentException("Could not read sensor");
                    }
                    continue;
                }
                else
                {
                    if (RXIntegrity(resultPpm) == true)
                    {
                        var ppm = float.Parse(ParseS3LMessageForRXResult(resultPpm));
                        var resultTemp = Send(commandPpm);
                        PrintS3LMessage(resultTemp);
                        var temp = float.Parse(ParseS3LMessageForRXResult(resultTemp));
                        return new S2610SatResult { PPM100Percent = ppm, Temp100Percent = temp };
                    }
                    throw new ArgumentException("Could not read sensor");
                }
                
            }
            throw new ArgumentException("Could not read sensor");
        }

        /// <summary>
        /// Every write is sent; an empty string means each was answered OK, else "Failed". 57344
        /// opens the sequence and 57345 then 57346 close it.
        /// </summary>
        public string Write100Sat(S2610SatResult s2610100SatResult)
        {
            if (s2610100SatResult == null)
            {
                throw new ArgumentNullException();
            }

            var written = WriteCalibrationCommand($"$=Aw9305,{57344},");

            written &= WriteCalibrationCommand($"$=Aw122,{calBarometric},"); //calibration for 100% Barometric Pressure:
            // Register 128 takes the temperature sample and 126, below, the ppm sample, the pair
            // InitializeForCalibration0 writes back from its argument.
            written &= WriteCalibrationCommand($"$=Aw128,{s2610100SatResult.Temp100Percent},");

            written &= WriteCalibrationCommand($"$=Aw130,{calSalinity},"); //calibration for 0% Salinity
            written &= WriteCalibrationCommand($"$=Aw132,{calBarometric},"); //calibration for 0% Barometric Pressure
            written &= WriteCalibrationCommand($"$=Aw126,{s2610100SatResult.PPM100Percent},"); //calibration for 100% DO

            written &= WriteCalibrationCommand($"$=Aw9305,{57345},");//calibration to COMPLETED
            written &= WriteCalibrationCommand($"$=Aw9305,{57346},");//calibration to COMPLETED

            return written ? string.Empty : "Failed";
        }

        /// <summary>
        /// Stores a 0 percent sample and closes the 9305 sequence that InitializeForCalibration0
        /// opened with 57344. Only the 57345 reply decides the result and the other replies are
        /// ignored. Success is returned as Successful, not as the empty string Write100Sat uses.
        /// </summary>
        public string Write0Sat(S2610SatResult calResult)
        {
            if (calResult == null)
            {
                throw new ArgumentNullException();
            }

            WriteCalibrationCommand($"$=Aw122,{calBarometric},");
            // Register 136 takes the temperature sample and 134, next, the ppm sample.
            WriteCalibrationCommand($"$=Aw136,{calResult.Temp100Percent},");
            WriteCalibrationCommand($"$=Aw134,{calResult.PPM100Percent},");
            WriteCalibrationCommand($"$=Aw130,{calSalinity},"); //calibration for 0% Salinity
            WriteCalibrationCommand($"$=Aw132,{calBarometric},"); //calibration for 0% Barometric Pressure
            var result =
                WriteCalibrationCommand($"$=Aw9305,{57345},");//calibration to COMPLETED
            WriteCalibrationCommand($"$=Aw9305,{57346},");//calibration to COMPLETED
            if (result == false)
            {
                return "Failed";
            }
            else
            {
                return "Successful";
            }
        }
        /// <summary>
        /// Appends the two check characters for command and a carriage return, then sends the
        /// message. Returns true only when the reply text ends with OK followed by a carriage
        /// return.
        /// </summary>
        private bool WriteCalibrationCommand(string command)
        {
            string checkSum = CalculateParityOnly(command.Length, command);
            string message = $"{command}{checkSum}\r";
            var result = Send(Encoding.ASCII.GetBytes(message));
            PrintS3LMessage(result);
            return Encoding.ASCII.GetString(result.RxData).EndsWith("OK\r");
        }

        /// <summary>
        /// Checks a reply against its own check characters. The two characters just before the last
        /// one must equal CalculateParityOnly over all but the last four characters, ignoring case.
        /// For a reply ending in ,CA and a carriage return, CA is compared with the check over the
        /// text before that comma. Replies shorter than four characters throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static bool RXIntegrity(S3LMessage s3lMessage)
        {
            if (s3lMessage == null)
            {
                throw new ArgumentNullException();
            }

            if (s3lMessage.RxData.Equals(s3lMessage.TxCmd))
            {
                return false;
            }

            var strWithCpAndCr = Encoding.ASCII.GetString(s3lMessage.RxData);
            var parsedCp = strWithCpAndCr.Substring(strWithCpAndCr.Length - 3, 2);
            var cp = CP(strWithCpAndCr.Substring(0, strWithCpAndCr.Length - 4));
            if (!parsedCp.Equals(cp, StringComparison.CurrentCultureIgnoreCase))
            {
                logger.Info("ParityMismatch");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes the message's own length, which meets the length rule of CalculateParityOnly.
        /// </summary>
        private static string CP(string message)
        {
            return CalculateParityOnly(message.Length, message);
        }
        #endregion
    }
}
