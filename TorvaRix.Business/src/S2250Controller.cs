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
    /// <summary>
    /// Controller for the 2250 hydrostatic level transmitter. Set points are stored in device
    /// memory as PSI scaled by 100, or by 1000 for the U range, and are converted to and
    /// from the sensor's HydrostaticLevelUnit using its SpecificGravity.
    /// </summary>
    class S2250Controller : SlaveController<S2250>
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        public S2250Controller()
        {
            // Sets the culture of the calling thread, not just this object, so float.Parse and the
            // logged number formats use '.' as the decimal separator for everything that later
            // runs on that thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        /// <summary>
        /// Memory addresses of the set point bytes. Each set point is a little-endian 16-bit value
        /// split across a low and a high address.
        /// </summary>
        private byte lsb4mA = 0x33;
        private byte msb4mA = 0x34;
        private byte lsb20mA = 0x35;
        private byte msb20mA = 0x36;

        public override void Write(S2250 sensor)
        {
            if (sensor == null)
            {
                throw new ArgumentNullException("sensor");
            }

            //3.	Set the following for unit type:
            //Flow or Air – CF 41
            //All others – CF 55
            SetStandard();

            //1.	Force entry to unit condition:
            //Enter „$=“ 
            S3LStateMachineReset();
            //2.	If unit is not a 2250 then ABORT.

            string v;
            v = S3LIdentify();

            // The identify exchange must reply with exactly eight comma-separated fields once the
            // echoed request is removed. The first field names the device family, and anything but
            // "press" aborts before any memory is touched.
            string infoMessage = v.CreateInfoMessage();
            S3LMessage response = Send(infoMessage);
            logger.Trace(response.ToHexAndASCII());
            string[] responseValues = Encoding.ASCII.GetString(response.RxData).Replace(infoMessage, "").Split(',');
            if (responseValues.Count() != 8)
            {
                throw new Exception("Message contains invalid data.");
            }
            // The comparison uses the current culture, which the constructor pinned to en-US.
            if (!responseValues[0].Equals("press", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2250.");
            }        

            //3.	Set the following for unit type:
            //Flow or Air – CF 41
            //All others – CF 55
            SetManufacture();

            //5.	Determine sensor pressure range:
            //Mask off lower one digit of pressure X100 (tells pressure identification within a product line 0.01 in H2O with calibration code of B71129 = 50 and using „=$7?“ message.
            PressureSensorType sensorType = DetermineSensorType();            
            //6.  If user input shows a range change, ABORT and require a sensor change.
            if (sensor.PressureSensorType != sensorType)
            {
                throw new ArgumentException("Sensor type differ." + Environment.NewLine + "Requested PressureSensorType: " +
                    sensor.PressureSensorType + Environment.NewLine + "Connected PressureSensorType: " + sensorType);
            }

            //7.	Convert SPs to in. H2O (for in. H2O units) (in. H2O and MGD are interchangeable as they have the same value) or convert all Set Points to PSI by equation: Value in PSI = ([Value in Eng. Units X 27.7 X SG)/2.31).

            //13.	Check for valid input and write <lsb_4ma> to NV memory location 0x33:
            //W 0x33 = [LowByte4]
            //14.	Check for valid input and write <msb_4ma> to NV memory location 0x34:
            //W 0x34 = [HighByte4]
            Write4mA(sensor);

            //15.	Check for valid input and write <lsb_20ma> to NV memory location 0x35:
            //W 0x35 = [LowByte20]
            //16.	Check for valid input and write <msb_20ma> to NV memory location 0x36:
            //W 0x36 = [HighByte20]
            Write20mA(sensor);
        }

        /// <summary>
        /// Reads serial number, range and both set points. If item is null, a new S2250 is filled
        /// in; otherwise item is changed in place. Set points come back in the item's
        /// HydrostaticLevelUnit.
        /// </summary>
        public override S2250 Read(S2250 item)
        {
            //1.	Force entry to unit condition:
            //Enter „$=“ 
            S3LStateMachineReset();
            //2.	If unit is not a 2250 then ABORT.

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
            if (!responseValues[0].Equals("press", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2250.");
            }

            S2250 sensor = item == null ? new S2250() : item;          
            sensor.SerialNumber = v.ParseSerialNumber();            

            //6.	Set the following for unit type:
            //Flow or Air – CF 41
            //All others – CF 55
            SetManufacture();
            //8.	Determine Readtype[Zero or Range] on input board to determine scaling factor in the item class.
            sensor.PressureSensorType = DetermineSensorType();

            //9.	Read 4 mA SP:
            float sp4 = Read4mA(sensor);
            //10.	Read 20 mA SP
            float sp20 = Read20mA(sensor);

            // An unlisted unit falls to default and leaves SetPoint4mA and SetPoint20mA as they
            // were on item, not as they were read from the device.
            switch (sensor.HydrostaticLevelUnit)
            {
                case HydrostaticLevelUnit.Inches:
                    sensor.SetPoint4mA = sp4.PSIInInches(sensor.SpecificGravity);
                    sensor.SetPoint20mA = sp20.PSIInInches(sensor.SpecificGravity);
                    break;
                case HydrostaticLevelUnit.Feet:
                    sensor.SetPoint4mA = sp4.PSIInFeet(sensor.SpecificGravity);
                    sensor.SetPoint20mA = sp20.PSIInFeet(sensor.SpecificGravity);
                    break;
                case HydrostaticLevelUnit.Centimeters:
                    sensor.SetPoint4mA = sp4.PSIInCentemeters(sensor.SpecificGravity);
                    sensor.SetPoint20mA = sp20.PSIInCentemeters(sensor.SpecificGravity);
                    break;
                case HydrostaticLevelUnit.Meters:
                    sensor.SetPoint4mA = sp4.PSIInMeters(sensor.SpecificGravity);
                    sensor.SetPoint20mA = sp20.PSIInMeters(sensor.SpecificGravity);
                    break;
                default:
                    break;
            }

            logger.Debug("After ----4ma: {0}, 20Ma: {1}", sensor.SetPoint4mA, sensor.SetPoint20mA);

            return sensor;
        }

        /// <summary>
        /// item must not be null: its unit and specific gravity drive the conversion. logChannel is
        /// not used here.
        /// </summary>
        public override LogMessage Log(S2250 item, LogChannel logChannel = LogChannel.Primary)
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
            if (!responseValues[0].Equals("press", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2250.");
            }
            response = Send("$+>\r");
            LogMessage logMessage = new LogMessage();
            logMessage.RawMessage = Encoding.ASCII.GetString(response.RxData);
            logMessage.EngineeringUnit = item.HydrostaticLevelUnit.GetDescription();
            // Takes the first six characters of the second CR-separated line as the PSI reading. A
            // reply with fewer lines or a shorter line throws here.
            float reading = float.Parse(logMessage.RawMessage.Split('\r')[1].Substring(0, 6));
            float readingConverted = 0;

            // An unlisted unit leaves readingConverted at 0.
            switch (item.HydrostaticLevelUnit)
            {
                case HydrostaticLevelUnit.Inches:
                    readingConverted = reading.PSIInInches(item.SpecificGravity);
                    break;
                case HydrostaticLevelUnit.Feet:
                    readingConverted = reading.PSIInFeet(item.SpecificGravity);
                    break;
                case HydrostaticLevelUnit.Centimeters:
                    readingConverted = reading.PSIInCentemeters(item.SpecificGravity);
                    break;
                case HydrostaticLevelUnit.Meters:
                    readingConverted = reading.PSIInMeters(item.SpecificGravity);
                    break;
                default:
                    break;
            }

            logMessage.Reading = readingConverted;
            logMessage.LogValue = string.Format("{0},{1},{2}", logMessage.Reading, logMessage.EngineeringUnit,
                logMessage.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));
            return logMessage;
        }

        /// <summary>
        /// The reply byte at index 5 holds the value read from memory. Example: lsb 0xE8, msb 0x03
        /// gives 1000, which is 10.00 PSI with divider 100, or 1.000 with divider 1000 for
        /// U.
        /// </summary>
        private float Read4mA(S2250 sensor)
        {
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            S3LMessage response = ReadEEprom(lsb4mA);
            byte lsb = response.RxData[5];
            response = ReadEEprom(msb4mA);
            byte msb = response.RxData[5];
            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);
            logger.Debug("Read4mA PSI Value: {0}", (float)result / divider);
            return (float)result / divider;
        }

        private float Read20mA(S2250 sensor)
        {
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            S3LMessage response = ReadEEprom(lsb20mA);
            byte lsb = response.RxData[5];
            response = ReadEEprom(msb20mA);
            byte msb = response.RxData[5];
            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);
            logger.Debug("Read20mA PSI Value: {0}", (float)result / divider);

            return (float)result / divider;
        }

        /// <summary>
        /// Truncates toward zero after scaling, so 2.3456 PSI with divider 100 is stored as 234.
        /// Only the low two bytes of the int are written, so values outside the Int16 range wrap
        /// and read back differently.
        /// </summary>
        private void Write4mA(S2250 sensor)
        {
            float compareValue = SensorValueToPSI(sensor.SetPoint4mA, sensor.HydrostaticLevelUnit, sensor.SpecificGravity);
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            int psiValue = (int)(compareValue * divider);
            byte[] inBytes = BitConverter.GetBytes(psiValue);
            logger.Debug("Write4mA PSI Value: {0}", psiValue);

            WriteEEprom(lsb4mA, inBytes[0]);
            WriteEEprom(msb4mA, inBytes[1]);
        }

        private void Write20mA(S2250 sensor)
        {
            float compareValue = SensorValueToPSI(sensor.SetPoint20mA, sensor.HydrostaticLevelUnit, sensor.SpecificGravity);
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            int psiValue = (int)(compareValue * divider);
            byte[] inBytes = BitConverter.GetBytes(psiValue);
            logger.Debug("Write20mA PSI Value: {0}", psiValue);

            WriteEEprom(lsb20mA, inBytes[0]);
            WriteEEprom(msb20mA, inBytes[1]);
        }

        /// <summary>
        /// The range code is read as two bytes and combined little-endian. Values from 10000 to
        /// 19999 are divided by 1000 and all others by 100, both truncating. For example, 25000
        /// gives 250, 10500 gives 10 and 5000 gives 50. Any result other than 250, 50 or 10 throws.
        /// </summary>
        private PressureSensorType DetermineSensorType()
        {
            S3LMessage response = Send(new byte[] { 0xA4, 0x37, 0xA5, 0x2D, 0x0D });
            byte lsb = response.RxData[5];
            response = Send(new byte[] { 0xA4, 0x37, 0xA5, 0x0D, 0x0D });
            byte msb = response.RxData[5];
            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);

            if (result > 9999 && result < 20000)
            {
                result = (Int16)(result / 1000);
            }
            else
            {
                result = (Int16)(result / 100);
            }

            if (result == 250)
            {
                return PressureSensorType.H;
            }
            if (result == 50)
            {
                return PressureSensorType.L;
            }
            if (result == 10)
            {
                return PressureSensorType.U;
            }

            throw new ArgumentException("Could not determine sensor type.");
        }

        /// <summary>
        /// Inverse of the unit conversions in Read. An unlisted unit throws instead of writing a
        /// wrong value.
        /// </summary>
        private float SensorValueToPSI(float convertedValue, HydrostaticLevelUnit hydrostaticLevelUnit, float specificGravity)
        {
            switch (hydrostaticLevelUnit)
            {
                case HydrostaticLevelUnit.Inches:
                    return convertedValue.InchesInPSI(specificGravity);
                case HydrostaticLevelUnit.Feet:
                    return convertedValue.FeetInPSI(specificGravity);
                case HydrostaticLevelUnit.Centimeters:
                    return convertedValue.CentemetersInPSI(specificGravity);
                case HydrostaticLevelUnit.Meters:
                    return convertedValue.MetersInPSI(specificGravity);
                default:
                    throw new InvalidOperationException("hydrostaticLevelUnit");
            }
        }
    }
}
