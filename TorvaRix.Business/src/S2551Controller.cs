using NLog;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using TorvaRix.Entities;
using TorvaRix.Communications;
using System.Globalization;

namespace TorvaRix.Business
{
    /// <summary>
    /// This class provides control over S2551 sensors
    /// </summary>
    public class S2551Controller : SlaveController<S2551>
    {
        /// <summary>
        /// Register numbers sent in the read ($1) and write ($2) commands. The enum value is cast
        /// to int and written into the command text, so changing a value here changes which sensor
        /// register is addressed.
        /// </summary>
        private enum S255XCommand
        {
            /// <summary>
            /// Setting mA4_1 - 4 mA cal factor
            /// </summary>
            mA4_1 = 8,
            /// <summary>
            /// Setting mA20_1 - 20 mA cal factor
            /// </summary>
            mA20_1 = 9,
            /// <summary>
            /// Setting LowFlowCutoff_1
            /// </summary>
            LowFlowCutoff_1 = 10,

            /// <summary>
            /// (0-8)
            /// </summary>
            Averaging = 13,

            /// <summary>
            /// 0-25
            /// </summary>
            Sensitivity = 14,

            /// <summary>
            /// 0-45
            /// </summary>
            Rejection = 16,

            /// <summary>
            /// 4 mA User Value
            /// </summary>
            mA4 = 27,
            /// <summary>
            /// 20 mA user Value
            /// </summary>
            mA20 = 28,

            /// <summary>
            /// Low Flow SetPoint
            /// </summary>
            LowFlowCutoff = 36,

            /// <summary>
            /// Pipe ID
            /// </summary>
            PipeId = 37,

            /// <summary>
            /// K-Factor
            /// </summary>
            KFactor = 45,

            /// <summary>
            /// Flow Units (0-7)
            /// </summary>
            Appunits = 35,

            /// <summary>
            /// Time Base (0-3)
            /// </summary>
            AppTimeBase = 44,

            /// <summary>
            /// Pipe ID Units (0-2)
            /// </summary>
            PipeIDUnits = 53,

            /// <summary>
            /// K-Factor Units (0-3)
            /// </summary>
            KFactorUnits = 33
        }


        /// <summary>
        /// Never referenced. The write and flash commands carry the literal text "userkey" instead.
        /// </summary>
        private const string mfgkey = "mfgkey";

        private const string userkey = "userkey";

        /// <summary>
        /// Scale between the user-facing low flow cutoff and the register value. For example, a
        /// user value of 5 is written as 100, and a device value of 100 reads back as 5.
        /// </summary>
        private const float lowFlowConversion = 20F;

        /// <summary>
        /// One logger is shared by every instance. It is used only for debug dumps of raw messages.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// default constructor
        /// </summary>
        public S2551Controller()
        {
            //always use US culture for controller, as there are issues with controlling double of float formats
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
        }

        /// <summary>
        /// Write all of the parameters to the sensor
        /// </summary>
        /// <param name="item"></param>
        public override void Write(S2551 item)
        {
            // The parameter name in the exception ("sensor") does not match the parameter name,
            // item.
            if (item == null)
                throw new ArgumentNullException("sensor");

            //Beginning comm with the sensor should be the same on every comm
            S3LStateMachineReset();

            // The "$0,0" handshake must succeed before any register write. A reply no longer than
            // the command means the sensor sent only the echo, so nothing answered.
            S3LMessage received = Send("$0,0\r");

            //the reason is to indicate the beginning of a communication channel between the program and the device
            PrintS3LMessage(received);

            // A reply of length zero, or only the echoed command, ends the write before any
            // register is changed.
            if (received.RxData.Length <= received.TxCmd.Length)
                throw new InvalidOperationException("Invalid response received");

            // Both setpoints are converted to base sensor units for the calibration-factor
            // registers. The user-unit values are still written separately, to mA4 and mA20.
            float setpoint4ma = S2551.ConvertUserSeletedUnitMeasurementToBaseSensorUnitMesurement(item.SetPoint4mA, item);
            float setpoint20ma = S2551.ConvertUserSeletedUnitMeasurementToBaseSensorUnitMesurement(item.SetPoint20mA, item);

            // The larger setpoint (full scale) is the base, so the cutoff stays correct when the
            // 4 mA setpoint is above the 20 mA one. For example, setpoints of 10 and 50 with
            // LowFlowCutoff 20 give 0.2 * 50 = 10.
            float lowFlowCutoff = Math.Max(setpoint4ma, setpoint20ma);
            float writevalue = (item.LowFlowCutoff / 100F) * lowFlowCutoff;
            // A negative result, from a negative setpoint or percentage, is clamped to 0 before it
            // is written.
            WriteValue(S255XCommand.LowFlowCutoff_1, writevalue < 0F ? 0F : writevalue); //set the low flow first
            WriteValue(S255XCommand.mA4_1, setpoint4ma);
            WriteValue(S255XCommand.mA20_1, setpoint20ma);

            // These registers take the values in the units the user selected, not base units.
            WriteValue(S255XCommand.mA4, item.SetPoint4mA);//set the SetPoint4mA
            WriteValue(S255XCommand.mA20, item.SetPoint20mA);//set the SetPoint20mA
            WriteValue(S255XCommand.KFactor, item.KFactor);
            // The same LowFlowCutoff is written again to register 36, scaled by 20 (for example, 5
            // becomes 100).
            WriteValue(S255XCommand.LowFlowCutoff, ConvertS255XLowFlowPercentFromUserSelection(item.LowFlowCutoff));

            //Pipe ID Attributes
            WriteValue(S255XCommand.PipeId, item.PipeId);
            // Enum members are sent as their integer values. Their numbering must match the sensor
            // ranges shown on the command enum.
            WriteValue(S255XCommand.PipeIDUnits, (int)item.PipeIdUnit);
            WriteValue(S255XCommand.Appunits, (int)item.FlowUnits);
            WriteValue(S255XCommand.AppTimeBase, (int)item.TimeBase);
            WriteValue(S255XCommand.Averaging, (int)item.Averageing);
            WriteValue(S255XCommand.KFactorUnits, (int)item.KFactorUnits);

            WriteValue(S255XCommand.Sensitivity, (int)item.Sensitivity);
            WriteValue(S255XCommand.Rejection, (int)item.NoiseFreq);


            // The writes above are not kept until this flash command is sent. It must come after
            // every WriteValue.
            WriteToFlash();
        }

        /// <summary>
        /// Read all of the parameters from the sensor
        /// </summary>
        public override S2551 Read(S2551 item)
        {
            // This uses the same handshake and echo-length check as Write. A silent sensor throws
            // before any register is read.
            S3LStateMachineReset();

            S3LMessage received = Send("$0,0\r");

            PrintS3LMessage(received);

            if (received.RxData.Length <= received.TxCmd.Length)
                throw new InvalidOperationException("Invalid response received");

            //here we know that the device has responded
            string sensorId = ParseRxMessage(received.RxData);
            // Command 3 is addressed with the id returned by the handshake.
            S3LMessage serialNumberProgramming = Send(string.Format("${0},3\r", sensorId));

            S2551 sensor = item == null ? new S2551() : item;
            // The serial number is "6" followed by the reply characters in reverse order. For
            // example, a reply of "4321" gives "61234". Reverse here is the LINQ extension, so the
            // string is built from the char sequence it returns.
            sensor.SerialNumber = string.Format("{0}{1}",6, ParseRxMessage(serialNumberProgramming.RxData).Reverse());
            // Any device type other than 0 or 1 throws an ArgumentException, so the read stops
            // before any settings are filled in.
            sensor.S255xSensorType = DetermineSensorType(sensorId);

            // When item is not null it is updated in place and returned. Otherwise a new S2551 is
            // created.
            sensor.SetPoint4mA = ReadValue<float>(S255XCommand.mA4);
            sensor.SetPoint20mA = ReadValue<float>(S255XCommand.mA20);
            sensor.KFactor = ReadValue<float>(S255XCommand.KFactor);
            // The register holds the cutoff scaled by 20. It is divided back, which reverses the
            // multiplication used in Write.
            sensor.LowFlowCutoff = ConvertS255XLowFlowPercentFromDevice(ReadValue<float>(S255XCommand.LowFlowCutoff));
            sensor.PipeId = ReadValue<float>(S255XCommand.PipeId);
            sensor.PipeIdUnit = ReadValue<int>(S255XCommand.PipeIDUnits).ParseEnum<S255XPipeIdUnit>();
            sensor.FlowUnits = ReadValue<int>(S255XCommand.Appunits).ParseEnum<S255XFlowUnits>();
            sensor.TimeBase = ReadValue<int>(S255XCommand.AppTimeBase).ParseEnum<S255XTimeBase>();
            sensor.Averageing = ReadValue<int>(S255XCommand.Averaging).ParseEnum<S255XAverageing>();
            sensor.KFactorUnits = ReadValue<int>(S255XCommand.KFactorUnits).ParseEnum<S255XKFactorUnits>();
            sensor.Sensitivity = ReadValue<int>(S255XCommand.Sensitivity).ParseEnum<S255XSensitivity>();
            sensor.NoiseFreq = ReadValue<int>(S255XCommand.Rejection).ParseEnum<NoiseFreq>();

            return sensor;
        }

        /// <summary>
        /// get the logging reading
        /// </summary>
        /// <param name="item"></param>
        /// <param name="logChannel"></param>
        public override LogMessage Log(S2551 item, LogChannel logChannel = LogChannel.Primary)
        {
            // This uses the same handshake as Read and Write, so a silent sensor throws before the
            // reading is requested.
            S3LStateMachineReset();

            S3LMessage received = Send("$0,0\r");
            PrintS3LMessage(received);

            if (received.RxData.Length <= received.TxCmd.Length)
                throw new InvalidOperationException("Invalid response received");

            // The "$>" reading reply is given 100 ms to arrive before its data is parsed.
            received = SendWithWait("$>\r", 100);

            //retreive the reading
            string rawdata = Encoding.ASCII.GetString(received.RxData).Substring(3, 6);

            LogMessage logmessage = new LogMessage();
            logmessage.RawMessage = Encoding.ASCII.GetString(received.RxData);
            logmessage.EngineeringUnit = item.FlowUnits.GetDescription() + "/" + item.TimeBase.GetDescription();

            //convert the raw log reading to a floating point number
            float topprocessedformat;
            // Parsing uses the current culture, which the constructor sets to en-US, so "." is the
            // decimal separator.
            if (!float.TryParse(rawdata, out topprocessedformat))
                throw new Exception("Invalid reading");

            //turn the topprocessedformat into the frequency
            float frequency = topprocessedformat * S2551.ConvertTimebaseToSeconds(item.TimeBase) / item.KFactor;

            logmessage.Reading = frequency;
            // The Timestamp format is fixed, so log lines keep the same shape on every machine.
            logmessage.LogValue = string.Format("{0},{1},{2}", logmessage.Reading, logmessage.EngineeringUnit, logmessage.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));

            return logmessage;
        }

        /// <summary>
        /// Sends "$1,&lt;register&gt;" and converts the second CR-separated field of the reply to
        /// T. A value that cannot be converted throws from the converter.
        /// </summary>
        private T ReadValue<T>(S255XCommand s255XCommand)
        {
            TypeConverter tc = TypeDescriptor.GetConverter(typeof(T));
            if (tc != null)
            {
                string valueformat = string.Format("$1,{0}\r", (int)s255XCommand);
                S3LMessage valueresponse = Send(valueformat);
                string integerstringvalue = ParseRxMessage(valueresponse.RxData);
                return (T)tc.ConvertFromString(integerstringvalue);
            }
            return default(T);
        }

        /// <summary>
        /// The value is formatted with the thread culture, which the constructor fixes to en-US, so
        /// floats always use ".".
        /// </summary>
        private void WriteValue<T>(S255XCommand s255XCommand, T value)
        {
            string valueformat = string.Format("$2,{0},{1},{2}\r", (int)s255XCommand, userkey, value);
            Send(valueformat);
        }

        private void WriteToFlash()
        {
            Send("$3,0,userkey\r");
        }

        /// <summary>
        /// Command 5 returns the type code. Only the low 7 bits are compared, so 0x80 (128) is read
        /// as type 0 (S3L) and 129 as type 1 (mA420).
        /// </summary>
        private S255xSensorType DetermineSensorType(string sensorId)
        {
            S3LMessage sensortypecommand = Send(String.Format("${0},5\r", sensorId));
            string sensortypestr = ParseRxMessage(sensortypecommand.RxData);
            int value = 0;
            if (!Int32.TryParse(sensortypestr, out value))
                throw new InvalidOperationException("Invalid response received");
            int deviceType = value & 0x7F;

            //check sensor type
            if (deviceType == 0)
                return S255xSensorType.S3L;
            else if (deviceType == 1)
                return S255xSensorType.mA420;
            else
                throw new ArgumentException("Could not determine sensor type");
        }

        //message parser
        private static string ParseRxMessage(byte[] rxMesage)
        {
            // Field [1] is the text after the first CR, which follows the echoed command. A reply
            // with no CR throws IndexOutOfRangeException.
            return Encoding.ASCII.GetString(rxMesage).Split('\r')[1];
        }

        private void PrintS3LMessage(S3LMessage message)
        {
            logger.Debug(message.ToHexAndASCII());
        }

        //
        // Summary:
        //     Testing the Send firmware command - just to adjust our firmware response parse-handler
        //
        private bool test_echo()
        {
            // Sends a plain text frame with no "$" prefix or CR terminator.
            S3LMessage received = Send("Hello");
            PrintS3LMessage(received);
            return true;//should echo "Hello"
        }

        private float ConvertS255XLowFlowPercentFromUserSelection(float value)
        {
            return value * lowFlowConversion;
        }

        private float ConvertS255XLowFlowPercentFromDevice(float value)
        {
            return value / lowFlowConversion;
        }
    }
}
