/*
 * Reads, writes and logs the 4 mA and 20 mA set points of a 2350 temperature transmitter through
 * the S3L commands inherited from SlaveController. Every public operation first resets the device
 * state machine, identifies the unit and rejects it unless the info reply has exactly eight fields
 * headed "temp". Set points live in four memory bytes as two little-endian 16-bit values in
 * hundredths of a degree Celsius. Write converts Fahrenheit input to Celsius before scaling, and
 * Log converts the live Celsius reading back to Fahrenheit when the item asks for it.
 */
using System;
using System.Globalization;
using System.Text;
using NLog;
using TorvaRix.Communications;
using TorvaRix.Entities;
using System.Linq;
using System.Diagnostics;

namespace TorvaRix.Business
{
    public class S2350Controller : SlaveController<S2350>
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        public S2350Controller()
        {
            // The en-US culture set here affects only the constructing thread; it makes
            // float.Parse in Log and the number formatting in LogValue use '.' as the decimal
            // separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        /// <summary>
        /// The 4 mA set point occupies 0x2F (low byte) and 0x30 (high byte), and the 20 mA set
        /// point occupies 0x31 and 0x32.
        /// </summary>
        private byte lsb4mA = 0x2F;
        private byte msb4mA = 0x30;
        private byte lsb20mA = 0x31;
        private byte msb20mA = 0x32;
        /// <summary>
        /// SetStandard runs before the reset and identification, and SetManufacture runs after the
        /// unit is confirmed but before any memory write, so a unit that is not a 2350 is never
        /// written.
        /// </summary>
        public override void Write(S2350 sensor)
        {
            if (sensor == null)
            {
                throw new ArgumentNullException("sensor");
            }

            //3.	Set the following for unit type:
            //Flow or Air 

            //All others 
            SetStandard();
            //1.	Force entry to unit condition:
            //Enter „$=“ 
            S3LStateMachineReset();

            //2.	If unit is not a 2350 then ABORT.
            string v;
            v = S3LIdentify();

            string infoMessage = v.CreateInfoMessage();
            S3LMessage response = Send(infoMessage);
            logger.Trace(response.ToHexAndASCII());
            // The echoed request is removed from the reply before splitting, so that only the
            // device's fields are counted.
            string[] responseValues = Encoding.ASCII.GetString(response.RxData).Replace(infoMessage, "").Split(',');
            if (responseValues.Count() != 8)
            {
                throw new Exception("Message contains invalid data.");
            }
            // The comparison ignores case, so "TEMP" is also accepted as a 2350.
            if (!responseValues[0].Equals("temp", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2350.");
            }

            //3.	Set the following for unit type:
            //Flow or Air 

            //All others 
            logger.Trace("Pre converted values: Temp Unit: {0}, 4: {1}, 20: {2}", sensor.TempratureUnit, sensor.SetPoint4mA, sensor.SetPoint20mA);
            SetManufacture();

            //13.	Check for valid input and write <lsb_4ma> to NV memory location 0x2F:
            //W 0x2F = [LowByte4]
            //14.	Check for valid input and write <msb_4ma> to NV memory location 0x30:
            //W 0x30 = [HighByte4]
            Write4mA(sensor);

            //15.	Check for valid input and write <lsb_20ma> to NV memory location 0x31:
            //W 0x31 = [LowByte20]
            //16.	Check for valid input and write <msb_20ma> to NV memory location 0x32:
            //W 0x32 = [HighByte20]
            Write20mA(sensor);
        }

        public override S2350 Read(S2350 item)
        {
            //1.	Force entry to unit condition:
            //Enter „$=“ 
            S3LStateMachineReset();

            //2.	If unit is not a 2350 then ABORT.
            string v;
            v = S3LIdentify();

            string infoMessage = v.CreateInfoMessage();
            S3LMessage response = Send(infoMessage);
            logger.Trace(response.ToHexAndASCII());
            string[] responseValues = Encoding.ASCII.GetString(response.RxData).Replace(infoMessage, "").Split(',');
            if (responseValues.Count() != 8)
            {
                throw new Exception("Message contains invalid data.");
            }
            if (!responseValues[0].Equals("temp", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2350.");
            }

            // When item is null, a new S2350 is filled in; otherwise the caller's object is
            // updated and returned.
            S2350 sensor = item == null ? new S2350() : item;        
            TempratureUnit tu = sensor.TempratureUnit;
            // The unit is held at Celsius while the set points are read, then the caller's unit is
            // put back at the end. The values read are assigned as stored, without any unit
            // conversion.
            sensor.TempratureUnit = TempratureUnit.Celsius;
            sensor.SerialNumber = v.ParseSerialNumber();

            //4.	Set the following for unit type:
            //Flow or Air 
            //CF 41
            //All others 
            //CF 55
            SetManufacture();

            //10.	Read current value of 4 mA SP:
            sensor.SetPoint4mA = Read4mA();
            //11.	Read current value of 20 mA SP:
            sensor.SetPoint20mA = Read20mA();

            sensor.TempratureUnit = tu;           

            return sensor;
        }

        public override LogMessage Log(S2350 item, LogChannel logChannel = LogChannel.Primary)
        {
            S3LStateMachineReset();
            string v;
            v = S3LIdentify();

            string infoMessage = v.CreateInfoMessage();
            S3LMessage response = Send(infoMessage);
            logger.Trace(response.ToHexAndASCII());
            string[] responseValues = Encoding.ASCII.GetString(response.RxData).Replace(infoMessage, "").Split(',');
            if (responseValues.Count() != 8)
            {
                throw new Exception("Mesage contains invalid data.");
            }
            if (!responseValues[0].Equals("temp", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2350.");
            }
            // This command requests the live reading that Log parses below.
            response = Send("$+>\r");
            LogMessage logMessage = new LogMessage();
            logMessage.RawMessage = Encoding.ASCII.GetString(response.RxData);
            // item is used without a null check, so Log needs a non-null item.
            logMessage.EngineeringUnit = item.TempratureUnit.GetDescription();
            // The reading is taken from six characters starting at index 1 of the second
            // CR-separated line. A reply with fewer lines, a shorter line or non-numeric text
            // throws.
            float reading = float.Parse(logMessage.RawMessage.Split('\r')[1].Substring(1, 6));
            if (item.TempratureUnit == TempratureUnit.Fahrenheit)
            {
                reading = reading.CelsiusToFahrenheit();
            }
            logMessage.Reading = reading;
            // LogValue joins the reading, the unit description and a yyyy/MM/dd HH:mm:ss timestamp
            // with commas.
            logMessage.LogValue = string.Format("{0},{1},{2}", logMessage.Reading, logMessage.EngineeringUnit,
                logMessage.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));
            return logMessage;
        }

        private float Read4mA()
        {
            S3LMessage response = ReadEEprom(lsb4mA);
            byte lsb = response.RxData[5];
            response = ReadEEprom(msb4mA);
            byte msb = response.RxData[5];

            // The value is signed. For example, lsb 0xF6 and msb 0x09 give 2550, which is returned
            // as 25.50; msb 0xFF with lsb 0x06 gives -250, returned as -2.50.
            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);

            return (float)result / 100;
        }

        private float Read20mA()
        {
            S3LMessage response = ReadEEprom(lsb20mA);
            byte lsb = response.RxData[5];
            response = ReadEEprom(msb20mA);
            byte msb = response.RxData[5];

            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);

            return (float)result / 100;
        }

        private void Write4mA(S2350 sensor)
        {

            float compareValue = sensor.SetPoint4mA;
            // Memory holds Celsius, so a Fahrenheit set point is converted before it is scaled.
            if (sensor.TempratureUnit == TempratureUnit.Fahrenheit)
            {
                compareValue = sensor.SetPoint4mA.FahrenheitToCelsius();
            }

            // The value is multiplied by 100 and truncated toward zero. Only the two low bytes of
            // the four-byte array are written, so 25.5 becomes 2550, stored as 0xF6 then 0x09.
            byte[] inBytes = BitConverter.GetBytes((int)(compareValue * 100));
            WriteEEprom(lsb4mA, inBytes[0]);
            WriteEEprom(msb4mA, inBytes[1]);
        }

        private void Write20mA(S2350 sensor)
        {
            float compareValue = sensor.SetPoint20mA;
            if (sensor.TempratureUnit == TempratureUnit.Fahrenheit)
            {
                compareValue = sensor.SetPoint20mA.FahrenheitToCelsius();
            }

            byte[] inBytes = BitConverter.GetBytes((int)(compareValue * 100));
            WriteEEprom(lsb20mA, inBytes[0]);
            WriteEEprom(msb20mA, inBytes[1]);
        }

        //Tester Method
        private static void PrintS3LMessage(S3LMessage message)
        {
            // Prints the sent and received bytes to the console, both as hex and as ASCII.
            Console.WriteLine("S3lMessage{0}TX: {1} TXASCII: {2}{0}RX: {3} RXASCII: {4}",
                Environment.NewLine,
                BitConverter.ToString(message.TxCmd), Encoding.ASCII.GetString(message.TxCmd),
                BitConverter.ToString(message.RxData), Encoding.ASCII.GetString(message.RxData));
        }

    }
}
