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
    /// Controller for the 2450 pressure transmitter. Set points are kept in PSI and stored scaled
    /// by 100, or by 1000 for U.
    /// </summary>
    class S2450Controller : SlaveController<S2450>
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        public S2450Controller()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        private byte lsb4mA = 0x33;
        private byte msb4mA = 0x34;
        private byte lsb20mA = 0x35;
        private byte msb20mA = 0x36;

        /// <summary>
        /// This field is not read anywhere in this class.
        /// </summary>
        private int decimalDivide = 0;

        public override void Write(S2450 sensor)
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
            //2.	If unit is not a 2450 then ABORT.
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
                throw new ArgumentException("Sensor is not a 2450.");
            }

            // Switches the unit to psi during the write and restores it afterwards. Set points are
            // not converted, so SetPoint4mA and SetPoint20mA must already be in PSI. If an
            // exception is thrown in between, the unit stays psi.
            PressureEngineeringUnit pu = sensor.PressureEngineeringUnit;
            sensor.PressureEngineeringUnit = PressureEngineeringUnit.PSI;
            //3.	Set the following for unit type:
            //Flow or Air – CF 41
            //All others – CF 55
            SetManufacture();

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
            sensor.PressureEngineeringUnit = pu;
        }

        public override S2450 Read(S2450 item)
        {
            //1.	Force entry to unit condition:
            //Enter „$=“ 
            S3LStateMachineReset();
            //2.	If unit is not a 2450 then ABORT.

            string v;
            v = S3LIdentify();

            string infoMessage = v.CreateInfoMessage();
            S3LMessage response = Send(infoMessage);
            logger.Debug(response.ToHexAndASCII());
            string[] responseValues = Encoding.ASCII.GetString(response.RxData).Replace(infoMessage, "").Split(',');
            if (responseValues.Count() != 8)
            {
                throw new Exception("Mesage contains invalid data.");
            }
            if (!responseValues[0].Equals("press", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new ArgumentException("Sensor is not a 2450.");
            }

            S2450 sensor = item == null ? new S2450() : item;

            // The unit is switched to psi and later restored, but the returned set points stay PSI
            // values whatever unit is restored.
            PressureEngineeringUnit pu = sensor.PressureEngineeringUnit;
            sensor.PressureEngineeringUnit = PressureEngineeringUnit.PSI;
            sensor.SerialNumber = v.ParseSerialNumber();

            //6.	Set the following for unit type:
            //Flow or Air – CF 41
            //All others – CF 55
            SetManufacture();
            //8.	Determine Readtype[Zero or Range] on input board to determine scaling factor in the item class.
            sensor.PressureSensorType = DetermineSensorType();

            //9.	Read 4 mA SP:
            sensor.SetPoint4mA = Read4mA(sensor);
            //10.	Read 20 mA SP
            sensor.SetPoint20mA = Read20mA(sensor);

            //16.	Return the engineering unit to original settings but keep PSI as value for conversion:
            sensor.PressureEngineeringUnit = pu;
            return sensor;
        }

        public override LogMessage Log(S2450 item, LogChannel logChannel = LogChannel.Primary)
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
                throw new ArgumentException("Sensor is not a 2450.");
            }
            response = Send("$+>\r");
            LogMessage logMessage = new LogMessage();
            logMessage.RawMessage = Encoding.ASCII.GetString(response.RxData);
            logMessage.EngineeringUnit = item.PressureEngineeringUnit.GetDescription();
            float reading = float.Parse(logMessage.RawMessage.Split('\r')[1].Substring(0, 6));
            float readingConverted = 0;

            // Converts only the logged reading. Units other than kPa, Bar and psi log 0.
            switch (item.PressureEngineeringUnit)
            {
                case PressureEngineeringUnit.kPa:
                    readingConverted = reading.PSItoKPA();
                    break;
                case PressureEngineeringUnit.Bar:
                    readingConverted = reading.PSItoBAR();
                    break;
                case PressureEngineeringUnit.PSI:
                    readingConverted = reading;
                    break;
                default:
                    break;
            }

            logMessage.Reading = readingConverted;
            logMessage.LogValue = string.Format("{0},{1},{2}", logMessage.Reading, logMessage.EngineeringUnit,
                logMessage.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));
            return logMessage;
        }

        private float Read4mA(S2450 sensor)
        {
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            S3LMessage response = ReadEEprom(lsb4mA);
            byte lsb = response.RxData[5];
            response = ReadEEprom(msb4mA);
            byte msb = response.RxData[5];

            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);

            return (float)result / (float)divider;
        }

        private float Read20mA(S2450 sensor)
        {
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            S3LMessage response = ReadEEprom(lsb20mA);
            byte lsb = response.RxData[5];
            response = ReadEEprom(msb20mA);
            byte msb = response.RxData[5];

            Int16 result = BitConverter.ToInt16(new byte[2] { lsb, msb }, 0);

            return (float)result / (float)divider;
        }

        /// <summary>
        /// Write does not call DetermineSensorType, so the divider comes from the
        /// PressureSensorType already on sensor and must match the device. Scaled values are
        /// truncated, and only the low two bytes are written.
        /// </summary>
        private void Write4mA(S2450 sensor)
        {
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            byte[] inBytes = BitConverter.GetBytes((int)(sensor.SetPoint4mA * divider));
            WriteEEprom(lsb4mA, inBytes[0]);
            WriteEEprom(msb4mA, inBytes[1]);
        }

        private void Write20mA(S2450 sensor)
        {
            int divider = sensor.PressureSensorType == PressureSensorType.U ? 1000 : 100;
            byte[] inBytes = BitConverter.GetBytes((int)(sensor.SetPoint20mA * divider));
            WriteEEprom(lsb20mA, inBytes[0]);
            WriteEEprom(msb20mA, inBytes[1]);
        }

        /// <summary>
        /// Same decoding as the 2250 range code: 10000 to 19999 is divided by 1000, everything else
        /// by 100, and an unknown result throws.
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
    }
}
