/*
 * Reads and writes the settings of an S2591 flow sensor by handing each call to an S2580Controller
 * that this object holds for its whole life. Read converts the S2580 record into a new S2591 field
 * by field. Write resets the S3L link, sends an identify request and checks that the reply names a
 * flow device, then writes each setting by parameter number. Log and the loop current calls pass
 * straight through to the same inner controller. Dispose releases the inner controller before the
 * base.
 */
using System;
using TorvaRix.Entities;
using NLog;
using System.Text;
using TorvaRix.Communications;
using System.Linq;

namespace TorvaRix.Business
{
    /// <summary>
    /// Controls S2591 flow sensors over S3L. The S2591 shares its registers, units and loop-current
    /// commands with the S2580, so the work goes through an S2580Controller on the same port.
    /// </summary>
    public class S2591Controller : SlaveController<S2591>, IDisposable
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private readonly S2580Controller flow = new S2580Controller();

        public S2591Controller()
        {
            // From here on, culture-sensitive formatting and parsing on the constructing thread
            // use en-US rules, ignoring user overrides. This includes the case-insensitive "flow"
            // comparison in Write if it runs on the same thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
        }

        public override S2591 Read(S2591 item)
        {
            // The item argument is not used. The S2580 read runs with null, and its result is
            // copied into a fresh S2591.
            S2580 read = flow.Read(null);
            S2591 data = new S2591();
            data.PipeDiameter = read.PipeDiameter;
            data.FlowUnits = read.FlowUnits;
            data.TemperatureUnits = read.TemperatureUnits;
            data.Averaging = read.Averaging;
            data.ErrorCurrent = read.ErrorCurrent;
            data.Sensitivity = read.Sensitivity;
            // On the S2580 this value is named SensitivityReference.
            data.ReferenceFlow = read.SensitivityReference;
            data.LowFlowCutOff = read.LowFlowCutOff;
            data.SetPoint4mA = read.SetPoint4mA;
            data.SetPoint20mA = read.SetPoint20mA;
            data.Adjust4mA = read.Adjust4mA;
            data.Adjust20mA = read.Adjust20mA;
            data.SensorSerialNumber = read.SensorSerialNumber;
            data.SensorPartNumber = read.SensorPartNumber;
            data.BodyMaterial = read.BodyMaterial;
            data.BodySize = read.BodySize;
            data.KFactor = read.KFactor;
            data.ReverseFlow = read.ReverseFlow;
            data.SensorOrderNumber = read.SensorOrderNumber;
            return data;
        }

        public override void Write(S2591 item)
        {
            // Both resets run, in this order, before the first message of the write is sent.
            flow.S3LStateMachineReset();
            flow.S3LReset();

            // The same 8-field "flow" check as the S2580 runs before any parameter is written.
            string firmwareReadCommand = flow.S3LIdentify().CreateInfoMessage();
            S3LMessage reply = flow.Send(firmwareReadCommand);
            logger.Trace(reply.ToHexAndASCII());
            // The reply bytes are decoded as ASCII and the echoed command text is removed. The
            // rest is split on commas, so "flow,a,b,c,d,e,f,g" gives eight fields with "flow"
            // first.
            string[] firmware = Encoding.ASCII.GetString(reply.RxData).Replace(firmwareReadCommand, "").Split(',');
            // Any other field count throws here, before any parameter has been written.
            if (firmware.Count() != 8) throw new Exception("Message contains invalid data.");
            if (!firmware[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2591");

            // The unit parameters are written first, as their enum integers.
            flow.WriteSensorParameter(703, (int)item.FlowUnits);
            flow.WriteSensorParameter(702, (int)item.TemperatureUnits);
            flow.WriteSensorParameter(202, (int)item.Averaging);
            flow.WriteSensorParameter(234, (int)item.ErrorCurrent);
            flow.WriteSensorParameter(203, (int)item.ReverseFlow);
            // These flow values are converted from item.FlowUnits into cubic metres per second, so
            // the device receives the same quantity whatever display unit is chosen.
            flow.WriteSensorParameter(201, item.Sensitivity.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            flow.WriteSensorParameter(204, item.ReferenceFlow.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            flow.WriteSensorParameter(200, item.LowFlowCutOff.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            flow.WriteSensorParameter(235, item.SetPoint4mA.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            flow.WriteSensorParameter(236, item.SetPoint20mA.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            // The loop adjust values are written as they are, with no unit conversion.
            flow.WriteSensorParameter(232, item.Adjust4mA);
            flow.WriteSensorParameter(233, item.Adjust20mA);
        }

        public override LogMessage Log(S2591 item, LogChannel logChannel = LogChannel.Primary)
        {
            // flow.Log takes an S2580, so a temporary S2580 is built with type DN50 that carries
            // only the two unit settings.
            S2580 units = new S2580(S258xType.DN50) { FlowUnits = item.FlowUnits, TemperatureUnits = item.TemperatureUnits };
            return flow.Log(units, logChannel);
        }

        /// <summary>
        /// Sets the loop current mode, as the S2580 does.
        /// </summary>
        public bool SetLoopCurrentMode(LoopCurrentMode loopCurrentMode, bool errorAdjust4mA, float endingValue = 0F)
        {
            return flow.SetLoopCurrentMode(loopCurrentMode, errorAdjust4mA, endingValue);
        }

        /// <summary>
        /// Writes the test current directly, as the S2580 does.
        /// </summary>
        public bool SetLoopTestCurrent(float value)
        {
            return flow.SetLoopTestCurrent(value);
        }

        /// <summary>
        /// Because this method hides Dispose rather than overriding it, a call through a
        /// SlaveController&lt;S2591&gt; reference runs only the base Dispose. A call through
        /// IDisposable or through this type disposes the inner controller first.
        /// </summary>
        public new void Dispose()
        {
            flow.Dispose();
            base.Dispose();
        }
    }
}
