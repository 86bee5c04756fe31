/*
 * Reads and writes the 4 mA and 20 mA set points of a pH/ORP sensor over the S3L link, and takes
 * log readings from it. Write and Read each reset the S3L state machine, identify the device, and
 * require an eight-field info reply whose first field is "ph/orp". They then pick one of three
 * protocols: mfgkey text commands when a register query reports 2751, two-byte EEPROM access for
 * firmware "32", or scaled integer text commands for firmware "30". The caller's SensorType, not
 * the device, decides whether the pH or the ORP registers are used.
 */
using TorvaRix.Communications;
using TorvaRix.Entities;
using NLog;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace TorvaRix.Business
{
    class S2750Controller : SlaveController<S2750>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private int decimalDivide;
        /// <summary>
        /// EEPROM addresses of the low and high bytes of each set point, always used in lsb/msb
        /// pairs by the Read and Write helpers below.
        /// </summary>
        private byte lsbPH4mA = 46;
        private byte msbPH4mA = 47;
        private byte lsbPH20mA = 48;
        private byte msbPH20mA = 49;
        private byte lsbORP4mA = 56;
        private byte msbORP4mA = 57;
        private byte lsbORP20mA = 58;
        private byte msbORP20mA = 59;

        public S2750Controller() : base()
        {
            // This applies only to the constructing thread, where float.Parse and string
            // interpolation of floats then use '.' as the decimal separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        public override void Write(S2750 sensor)
        {
            if (sensor == null)
                throw new ArgumentNullException("sensor");

            SetStandard();
            S3LStateMachineReset();
            string q3LIdentifyResponse = S3LIdentify();
            string command = q3LIdentifyResponse.CreateInfoMessage();
            S3LMessage msg = Send(command);
            logger.Trace(msg.ToHexAndASCII());
            // The reply echoes the command, so the echo is removed before the rest of the text is
            // split on commas.
            string[] identifyMessageSplit = Encoding.ASCII.GetString(msg.RxData).Replace(command, "").Split(',');
            // Any field count other than eight is rejected before the first field is checked for
            // "ph/orp".
            if (identifyMessageSplit.Count() != 8)
                throw new Exception("Message contains invalid data.");

            if (!identifyMessageSplit[0].Equals("ph/orp", System.StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor is not a 2750.");

            string firmwareVersion = q3LIdentifyResponse.ParseFirmwareS3L();
            // The 2751 query runs before the firmware check, so a 2751 device takes this branch
            // whatever firmware string it reports.
            if (Is2751())
            {
                if (sensor.SensorType == S2750SensorType.ORP)
                {
                    // ORP set points go to registers 23 and 24, pH to 21 and 22, with the float
                    // sent unscaled as text.
                    WriteCommand2751(23, sensor.SetPoint4mA);
                    WriteCommand2751(24, sensor.SetPoint20mA);
                }
                else
                {
                    WriteCommand2751(21, sensor.SetPoint4mA);
                    WriteCommand2751(22, sensor.SetPoint20mA);
                }
                // After both set points, $3 commands 1 and 2 are sent, each preceded by a sleep.
                Thread.Sleep(100);
                SendWithWait("$3,1,mfgkey" + '\r', 150);
                Thread.Sleep(150);
                SendWithWait("$3,2,mfgkey" + '\r', 150);
            }
            else  if (firmwareVersion.Equals("32"))
            {
                // SetManufacture comes before the EEPROM writes, and CopyMemory is sent only after
                // both set points are stored.
                SetManufacture();
                Write4mA(sensor);
                Write20mA(sensor);
                CopyMemory();
            }
            else if(firmwareVersion.Equals("30"))
            {
                if (sensor.SensorType == S2750SensorType.ORP)
                {
                    // ORP values are sent at scale 1 and pH values at scale 100, so registers
                    // 26/27 hold whole millivolts and 24/25 hold hundredths of pH.
                    WriteCommand(26, sensor.SetPoint4mA, 1);
                    WriteCommand(27, sensor.SetPoint20mA, 1);
                }
                else
                {
                    WriteCommand(24, sensor.SetPoint4mA, 100);
                    WriteCommand(25, sensor.SetPoint20mA, 100);
                }
                SendWithWait("$3,3,mfgkey" + '\r', 50);
            }
            else
            {
                // Firmware strings other than "32" and "30" on a non-2751 device abort the write
                // after identification.
                throw new InvalidOperationException($"Firmware {firmwareVersion} not supported");
            }
        }

        public override S2750 Read(S2750 item)
        {
            S3LStateMachineReset();
            string q3LIdentifyResponse = S3LIdentify();
            string command = q3LIdentifyResponse.CreateInfoMessage();
            S3LMessage msg = Send(command);
            logger.Trace(msg.ToHexAndASCII());
            string[] identifyMessageSplit = Encoding.ASCII.GetString(msg.RxData).Replace(command, "").Split(',');
            if (identifyMessageSplit.Count() != 8)
                throw new Exception("Message contains invalid data.");

            if (!identifyMessageSplit[0].Equals("ph/orp", System.StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor is not a 2750.");

            string firmwareVersion = q3LIdentifyResponse.ParseFirmwareS3L();
            // A null item yields a new sensor, whose SensorType then chooses the registers,
            // because the device's own type is never read.
            S2750 sensor = (item == null) ? new S2750() : item;
            sensor.SerialNumber = q3LIdentifyResponse.ParseSerialNumber();
            if (Is2751())
            {
                if (sensor.SensorType == S2750SensorType.ORP)
                {
                    sensor.SetPoint4mA = ReadCommand2751(23);
                    sensor.SetPoint20mA = ReadCommand2751(24);
                }
                else
                {
                    sensor.SetPoint4mA = ReadCommand2751(21);
                    sensor.SetPoint20mA = ReadCommand2751(22);
                }
            }
            else  if (firmwareVersion.Equals("32"))
            {
                SetManufacture();
                sensor.SetPoint4mA = Read4mA(sensor);
                sensor.SetPoint20mA = Read20mA(sensor);
            }
            else if (firmwareVersion.Equals("30"))
            {
                if (sensor.SensorType == S2750SensorType.ORP)
                {
                    // Precision 0 returns the ORP integer unchanged. Write passes 1 here, and both
                    // leave ORP unscaled.
                    sensor.SetPoint4mA = ReadCommand(26, 0);
                    sensor.SetPoint20mA = ReadCommand(27, 0);
                }
                else
                {
                    sensor.SetPoint4mA = ReadCommand(24, 100);
                    sensor.SetPoint20mA = ReadCommand(25, 100);
                }
            }
            else
            {
                throw new InvalidOperationException($"Firmware {firmwareVersion} not supported");
            }
            return sensor;
        }

        private bool Is2751()
        {
            // The 2751 test looks only at the second carriage-return-separated segment of the
            // reply.
            S3LMessage msg = SendWithWait("$=>r10061" + '\r', 100);

            return Encoding.ASCII.GetString(msg.RxData).Split('\r')[1].Contains("2751");

        }

        private float ReadCommand2751(int command)
        {
            string commandString = $"$1,{command},mfgkey{'\r'}";
            S3LStateMachineReset();
            S3LMessage msg = SendWithWait(commandString, 150);
            // The echoed command is stripped and the remainder parsed as a float in the current
            // culture.
            return float.Parse(Encoding.ASCII.GetString(msg.RxData).Replace(commandString, null));
        }

        private void WriteCommand2751(int command,float value)
        {
            // The value is interpolated with the current culture's number format.
            string commandString = $"$2,{command},mfgkey,{value}{'\r'}";

            S3LStateMachineReset();
            S3LMessage msg = SendWithWait(commandString, 100);
            
        }

        private float ReadCommand(int command,int precision)
        {
            
            string commandString = $"$1,{command}{'\r'}";

            S3LStateMachineReset();
            S3LMessage msg = SendWithWait(commandString,50);
            // Any nonzero precision divides by 100, whatever its value: a reply of 720 with
            // precision 100 gives 7.2.
            int deProcessed = int.Parse(Encoding.ASCII.GetString(msg.RxData).Replace(commandString, null));
            if (precision != 0)
            {
                return (deProcessed / 100f );
            }
            else
            {
                return (deProcessed);
            }
        }

        private void WriteCommand(int command,float value,int precision)
        {
            // The cast truncates toward zero, so an ORP value of 250.7 at precision 1 is sent as
            // 250.
            int deprosessedValue = (int)(value * precision);
            //$2,24,mfgkey,720<cr>
            string commandString = $"$2,{command},mfgkey,{deprosessedValue}{'\r'}";
         
            S3LStateMachineReset();
            SendWithWait(commandString, 50);
            

        }

        public override LogMessage Log(S2750 item,LogChannel logChannel = LogChannel.Primary)
        {


            // Unlike Read and Write, Log neither resets the state machine nor calls SetStandard
            // before identifying.
            string command = S3LIdentify().CreateInfoMessage();
            S3LMessage msg = Send(command);
            logger.Trace(msg.ToHexAndASCII());
            string[] identifyMessageSplit = Encoding.ASCII.GetString(msg.RxData).Replace(command, "").Split(',');
            if (identifyMessageSplit.Count() != 8)
                throw new Exception("Mesage contains invalid data.");

            if (!identifyMessageSplit[0].Equals("ph/orp", System.StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor is not a 2750.");

            // This command is sent without a carriage return.
            S3LMessage ack = SendWithWait("$+>", 50);
            LogMessage logMessage = new LogMessage();

            logMessage.RawMessage = Encoding.ASCII.GetString(ack.RxData);
            logMessage.EngineeringUnit = (item.SensorType == S2750SensorType.ORP) ? "ORP mV" : item.SensorType.GetDescription();
            // Only the first carriage-return-separated line is used. For a pH reply
            // "$+>7.01,412,23.5", field 0 becomes "7.01" once "$+>" is removed.
            string[] addressAndReading = logMessage.RawMessage.Split('\r')[0].Split(',');
            addressAndReading[0] = addressAndReading[0].Replace("$+>", "");
            // A "?" in a field is removed before parsing.
            logMessage.Reading = float.Parse(addressAndReading[0].Replace("?", ""));
            // ORP takes field 1 as raw mV, while other types take field 2 as temperature, so that
            // example gives 23.5 °C.
            float secondaryReading = (item.SensorType == S2750SensorType.ORP) ? float.Parse(addressAndReading[1].Replace("?", "")) : float.Parse(addressAndReading[2].Replace("?", ""));
            string secondaryEngineeringUnit = (item.SensorType == S2750SensorType.ORP) ? "Raw mV" : "°C";

            // The fields are the reading, its unit, the secondary reading, its unit and the
            // timestamp, joined by commas.
            logMessage.LogValue = $"{logMessage.Reading},{logMessage.EngineeringUnit},{secondaryReading},{secondaryEngineeringUnit},{logMessage.Timestamp.ToString("yyyy/MM/dd HH:mm:ss")}";

            return logMessage;
        }

        private void CopyMemory()
        {
            // A fixed five-byte sequence is sent through the byte-array Send overload, and no
            // reply is checked.
            byte[] buffer = { 0xa4, 0x38, 0xa5, 0x31, 0x0d };
            Send(buffer);
        }

        private float PrecisionFactor(S2750 sensor)
        {
            // ORP set points are stored in tenths of a millivolt and pH set points in hundredths.
            return (sensor.SensorType == S2750SensorType.ORP) ? 10.0f : 100.0f;
        }

        private float Read4mA(S2750 sensor)
        {
            byte lsb = (sensor.SensorType == S2750SensorType.ORP) ? lsbORP4mA : lsbPH4mA;
            byte msb = (sensor.SensorType == S2750SensorType.ORP) ? msbORP4mA : msbPH4mA;
            S3LMessage lsbMessage = ReadEEprom(lsb);
            S3LMessage msbMessage = ReadEEprom(msb);
            // Byte 5 of each EEPROM reply holds the data, and the two are combined as a signed
            // 16-bit value on a little-endian machine. For ORP, bytes 0x18 and 0xFC give -1000,
            // which becomes -100.0 mV.
            return BitConverter.ToInt16(new byte[] { lsbMessage.RxData[5], msbMessage.RxData[5] }, 0) / PrecisionFactor(sensor);
        }

        private float Read20mA(S2750 sensor)
        {
            byte lsb = (sensor.SensorType == S2750SensorType.ORP) ? lsbORP20mA : lsbPH20mA;
            byte msb = (sensor.SensorType == S2750SensorType.ORP) ? msbORP20mA : msbPH20mA;
            S3LMessage lsbMessage = ReadEEprom(lsb);
            S3LMessage msbMessage = ReadEEprom(msb);
            return BitConverter.ToInt16(new byte[] { lsbMessage.RxData[5], msbMessage.RxData[5] }, 0) / PrecisionFactor(sensor);
        }

        private void Write4mA(S2750 sensor)
        {
            float reading4mA = sensor.SetPoint4mA * PrecisionFactor(sensor);
            byte lsb = (sensor.SensorType == S2750SensorType.ORP) ? lsbORP4mA : lsbPH4mA;
            byte msb = (sensor.SensorType == S2750SensorType.ORP) ? msbORP4mA : msbPH4mA;
            // The scaled value is truncated to int, and only its two low bytes are written. For
            // ORP, -100.0 becomes -1000, written as 0x18 then 0xFC, which Read4mA turns back into
            // -100.0.
            byte[] reading4mABytes = BitConverter.GetBytes((int)reading4mA);
            WriteEEprom(lsb, reading4mABytes[0]);
            WriteEEprom(msb, reading4mABytes[1]);
        }

        private void Write20mA(S2750 sensor)
        {
            float reading20mA = sensor.SetPoint20mA * PrecisionFactor(sensor);
            byte lsb = (sensor.SensorType == S2750SensorType.ORP) ? lsbORP20mA : lsbPH20mA;
            byte msb = (sensor.SensorType == S2750SensorType.ORP) ? msbORP20mA : msbPH20mA;
            // Values outside the Int16 range lose their upper bytes, so they do not read back the
            // same.
            byte[] reading20mABytes = BitConverter.GetBytes((int)reading20mA);
            WriteEEprom(lsb, reading20mABytes[0]);
            WriteEEprom(msb, reading20mABytes[1]);
        }

    }
}
