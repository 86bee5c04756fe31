using System;
using TorvaRix.Entities;
using NLog;
using System.Text;
using TorvaRix.Communications;
using System.Linq;
using System.Globalization;

namespace TorvaRix.Business
{
    /// <summary>
    /// Controls S2580 flow sensors over S3L. Most operations follow the same order: state-machine
    /// reset, S3L reset, identify, then an info check that requires 8 comma-separated fields with
    /// "flow" first.
    /// </summary>
    public class S2580Controller : SlaveController<S2580>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public S2580Controller()
        {
            // The culture is set on the thread that builds the controller. Calls made from another
            // thread keep that thread's own culture when parsing and formatting numbers.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
        }

        public override S2580 Read(S2580 item)
        {
            // Both resets run before identification, so every read starts from a known protocol
            // state.
            S3LStateMachineReset();

            S3LReset();

            //first we need to determint the magic number
            string serialnumbersearchrequest = S3LIdentify();

            string firmwarereadcommand = serialnumbersearchrequest.CreateInfoMessage();
            S3LMessage reply = Send(firmwarereadcommand);

            logger.Trace(reply.ToHexAndASCII());

            // The echoed command is removed before splitting. Any reply that does not split into
            // exactly 8 fields is rejected, even if the sensor answered.
            string[] firmware = Encoding.ASCII.GetString(reply.RxData).Replace(firmwarereadcommand, "").Split(',');
            if(firmware.Count() != 8) throw new Exception("Message contains invalid data.");

            // The first field must be "flow", ignoring case. Any other device type is rejected
            // before any parameter is read.
            if (!firmware[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2580");

            //now we read the serial number off ot the device
            string serialnumber = serialnumbersearchrequest.ParseSerialNumber();
            System.Console.WriteLine("SerialNumber: {0}", serialnumber);

            //get parameter information
            int flowunitsvalue = ReadSensorParameter<int>(703);
            int temperatureunits = ReadSensorParameter<int>(702);
            int averagingvalue = ReadSensorParameter<int>(202);
            int errorcurrentvalue = ReadSensorParameter<int>(234);
            int currentOutputValue = ReadSensorParameter<int>(105);
            int reverseFlowValue = ReadSensorParameter<int>(203);
            int totalizerValue = ReadSensorParameter<int>(704);
            string signetPartNumber = ReadSensorParameter<string>(10060);

            S2580 data = new S2580(S258xType.DN50);
            // Register 10030 is stored as read. No unit conversion is applied.
            data.PipeDiameter = this.ReadSensorParameter<float>(10030);
            data.FlowUnits = flowunitsvalue.ParseEnum<S2591FlowUnits>();
            data.TemperatureUnits = temperatureunits.ParseEnum<S2591TemperatureUnit>();
            data.TotalizerUnits = totalizerValue.ParseEnum<S258xTotalizerUnit>();
            data.Averaging = averagingvalue.ParseEnum<S2591Averaging>();
            data.ErrorCurrent = errorcurrentvalue.ParseEnum<S2591ErrorCurrent>();
            S2580OutputMode outputMode = currentOutputValue.ParseEnum<S2580OutputMode>();
            data.CurrentOutputMode = S2580.GetCurrentOutputModeFromOutputMode(outputMode);
            data.FrequencyS3LOutputMode = S2580.GetFrequencyS3LOutputModeFromOutputMode(outputMode);
            float sensitivity = this.ReadSensorParameter<float>(201);
            float lowflowcutoff = this.ReadSensorParameter<float>(200);
            float sensitivityReference = this.ReadSensorParameter<float>(204);
            // Flow registers are held in m³/s on the sensor. Converting them needs FlowUnits, so
            // FlowUnits must be set first.
            data.Sensitivity = sensitivity.CubicMetersPerSecondToMeasurement(data.FlowUnits);
            data.SensitivityReference = sensitivityReference.CubicMetersPerSecondToMeasurement(data.FlowUnits);
            data.LowFlowCutOff = lowflowcutoff.CubicMetersPerSecondToMeasurement(data.FlowUnits);
            
            float userSetpoint4mAinCubicMetersPerSecond = this.ReadSensorParameter<float>(235);
            float userSetpoint20mAinCubicMetersPerSecond = this.ReadSensorParameter<float>(236);
            data.SetPoint4mA = userSetpoint4mAinCubicMetersPerSecond.CubicMetersPerSecondToMeasurement(data.FlowUnits);
            data.SetPoint20mA = userSetpoint20mAinCubicMetersPerSecond.CubicMetersPerSecondToMeasurement(data.FlowUnits);
            
            data.Adjust4mA = this.ReadSensorParameter<float>(232);
            data.Adjust20mA = this.ReadSensorParameter<float>(233);
            data.SensorSerialNumber = serialnumber;
            data.SensorPartNumber = this.ReadSensorParameter<string>(10061);
            data.BodyMaterial = this.ReadSensorParameter<string>(10054);
            data.BodySize = this.ReadSensorParameter<string>(10055);
            // Register 105 is read a second time, as a string. The result is not used.
            string outputMod = this.ReadSensorParameter<string>(105); 
            float kfactor = this.ReadSensorParameter<float>(10031);
            data.KFactor = kfactor.CubicMetersToMeasurementVolume(data.FlowUnits);
            data.ReverseFlow = reverseFlowValue.ParseEnum<S2580ReverseFlow>(); 
            data.SensorOrderNumber = this.ReadSensorParameter<string>(10051);
            data.DeviceTag = this.ReadSensorParameter<string>(711);
            // The passkey is padded to 6 digits. For example, 42 becomes "000042".
            data.DevicePasskey = this.ReadSensorParameter<int>(712).ToString().PadLeft(6, '0');
            double totalizer = this.ReadSensorParameter<double>(110);
            // Both totalizers are read as doubles and narrowed to float before conversion, so
            // values with more than about 7 significant digits lose precision.
            data.PermanentTotalizer = ((float)totalizer).CubicMetersToMeasurementTotalizerVolume(data.TotalizerUnits);
            double totalizerReset = this.ReadSensorParameter<double>(111);
            data.ResettableTotalizer = ((float)totalizerReset).CubicMetersToMeasurementTotalizerVolume(data.TotalizerUnits);
            float flowRateCalibration = this.ReadSensorParameter<float>(303);
            // The calibration multiplier is shown as a percentage deviation. For example, 1.05
            // becomes 5 and 0.98 becomes -2.
            data.CalFactor = ((flowRateCalibration - 1)*100);
            data.ZeroOffset = this.ReadSensorParameter<float>(304);
            return data;
        }

        public override void Write(S2580 item)
        {
            S3LStateMachineReset();

            S3LReset();

            //first we need to determint the magic number
            string serialnumbersearchrequest = S3LIdentify();

            string firmwareReadCommand = serialnumbersearchrequest.CreateInfoMessage();
            S3LMessage reply = Send(firmwareReadCommand);

            logger.Trace(reply.ToHexAndASCII());

            // The same 8-field "flow" check as Read runs before any parameter is written.
            string[] firmware = Encoding.ASCII.GetString(reply.RxData).Replace(firmwareReadCommand, "").Split(',');
            if (firmware.Count() != 8) throw new Exception("Message contains invalid data.");

            if (!firmware[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2580");

            //now we read the serial number off ot the device
            string serialnumber = serialnumbersearchrequest.ParseSerialNumber();
            System.Console.WriteLine("SerialNumber: {0}", serialnumber);

            //Set all the writable items
            this.WriteSensorParameter(703, (int)item.FlowUnits);
            this.WriteSensorParameter(702, (int)item.TemperatureUnits);
            this.WriteSensorParameter(704, (int)item.TotalizerUnits);
            this.WriteSensorParameter(202, (int)item.Averaging);
            this.WriteSensorParameter(234, (int)item.ErrorCurrent);
            this.WriteSensorParameter(203, (int)item.ReverseFlow);
            this.WriteSensorParameter(201, item.Sensitivity.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            this.WriteSensorParameter(204, item.SensitivityReference.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            this.WriteSensorParameter(200, item.LowFlowCutOff.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            this.WriteSensorParameter(235, item.SetPoint4mA.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            this.WriteSensorParameter(236, item.SetPoint20mA.MeasurementToCubicMetersPerSecond(item.FlowUnits));
            this.WriteSensorParameter(232, item.Adjust4mA);
            this.WriteSensorParameter(233, item.Adjust20mA);
            // A single register holds both output modes, combined into one value.
            this.WriteSensorParameter(105, (int) S2580.CombineOutputModes(item.CurrentOutputMode, item.FrequencyS3LOutputMode));
        }

        public override LogMessage Log(S2580 item, LogChannel logChannel = LogChannel.Primary)
        {
            //First estalish a communication with the device on the other end of the comm port
            string serialnumbersearchrequest = S3LIdentify().CreateInfoMessage();
            // Neither reset is done here. Log relies on the session state left by an earlier call.
            S3LMessage reply = Send(serialnumbersearchrequest);

            logger.Trace(reply.ToHexAndASCII());

            //Validate the reply to make sure we opened a session with a flow sensor
            string[] dataoutput = Encoding.ASCII.GetString(reply.RxData).Replace(serialnumbersearchrequest, "").Split(',');
            if(dataoutput.Count() != 8) throw new Exception("Mesage contains invalid data.");
            if (!dataoutput[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2580");

            //Here we query the device
            S3LMessage query = SendWithWait("$+>",        100);

            //Now we break the information we got back out of it line by line
            LogMessage message = new LogMessage();
            message.RawMessage = Encoding.ASCII.GetString(query.RxData);
            message.EngineeringUnit = item.FlowUnits.ToString();
            // Only the first CR-terminated line is used. Field 1 is flow in m³/s and field 2 is
            // temperature in °C. Fewer than 3 fields throws IndexOutOfRangeException.
            string[] broken = message.RawMessage.Split('\r')[0].Split(',');

            broken[0] = broken[0].Replace("$+>", "");
            message.Reading = float.Parse(broken[1]).CubicMetersPerSecondToMeasurement(item.FlowUnits);

            float celcius = float.Parse(broken[2]);
            string engineeringunit = ((S2591TemperatureUnit)item.TemperatureUnits).GetDescription();
            // Temperature is converted only for Fahrenheit. Any other unit keeps the Celsius
            // value.
            if (item.TemperatureUnits == S2591TemperatureUnit.Fahrenheit)
                celcius = celcius.CelsiusToFahrenheit();

            //add temperature reading if it supports temperature
            if (item.SupportsTemeratureReadings)
                message.LogValue = string.Format("{0},{1},{2},{3},{4}", message.Reading, message.EngineeringUnit, celcius, engineeringunit,
                    message.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));
            else
                message.LogValue = string.Format("{0},{1},{2}", message.Reading, message.EngineeringUnit,
                    message.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));

            return message;
        }

        /// <summary>
        /// sensor command parser
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parameter"></param>
        internal T ReadSensorParameter<T>(int parameter)
        {
            
            // Reads "$=>r<param>". The echoed command and every CR are removed, and the rest is
            // converted to T with the thread culture. A 500 ms wait is used because some replies
            // arrive slowly.
            string valueformat = string.Format("$=>r{0}\r", parameter);
            S3LMessage sensortypecommand = SendWithWait(valueformat, 500);
            return (T) Convert.ChangeType(Encoding.ASCII.GetString(sensortypecommand.RxData).Replace(valueformat, null).Replace("\r", ""), typeof (T));
        }

        internal string WriteSensorParameter<T>(int command, T value)
        {
            // The parity is computed over the text including its trailing comma and is appended
            // before the CR. Values are formatted with the thread culture.
            string commandformat = string.Format("$=>w{0},userkey,{1},", command, value);
            string parity = S3LPipe.CalculateParityOnly(commandformat.Length, commandformat);
            string fullencodedformat = string.Format("{0}{1}\r", commandformat, parity);
            S3LMessage sensortypecommand = SendWithWait(fullencodedformat, 100);
            return Encoding.ASCII.GetString(sensortypecommand.RxData).Replace(fullencodedformat, null).Replace("\r", "").Trim();
        }

        private bool WriteSensorParameterEx<T>(int command, T value)
        {
            string commandformat = string.Format("$=>w{0},userkey,{1},", command, value);
            string parity = S3LPipe.CalculateParityOnly(commandformat.Length, commandformat);
            string fullencodedformat = string.Format("{0}{1}\r", commandformat, parity);
            S3LMessage sensortypecommand = SendWithWait(fullencodedformat, 100);
            // Succeeds only when the reply, with the echo and CRs removed, is exactly "OK",
            // ignoring case.
            return Encoding.ASCII.GetString(sensortypecommand.RxData).Replace(fullencodedformat, null).Replace("\r", "").Trim().Equals("OK", StringComparison.CurrentCultureIgnoreCase);
        }


        /// <summary>
        /// resets the sensor for logging
        /// </summary>
        public string ResetSensorForLogging()
        {
            // Always returns an empty string. It does nothing beyond the two resets.
            string response = string.Empty;

            S3LStateMachineReset();

            S3LReset();

            return response;
        }

        /// <summary>
        /// sets the flow rate calibration
        /// </summary>
        /// <param name="value">0.8n-1.20n value</param>
        /// <returns>true for ok, false for fail</returns>
        public bool SetFlowRateCalibration(S2580 sensor, float value)
        {
            //start with a fresh state
            S3LStateMachineReset();

            S3LReset();
            //first we need to determint the magic number
            string serialnumbersearchrequest = S3LIdentifyNew();

            string firmwareReadCommand = serialnumbersearchrequest.CreateInfoMessage();
            S3LMessage reply = Send(firmwareReadCommand);

            logger.Trace(reply.ToHexAndASCII());

            string[] firmware = Encoding.ASCII.GetString(reply.RxData).Replace(firmwareReadCommand, "").Split(',');
            if (firmware.Count() != 8) throw new Exception("Message contains invalid data.");

            if (!firmware[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2580");

            //now we read the serial number off ot the device
            string serialnumber = serialnumbersearchrequest.ParseSerialNumber();

            Console.WriteLine("SerialNumber: {0}", serialnumber);

            // Starts the flow calibration through register 302. The value is converted to m³/s
            // using the sensor's current FlowUnits.
            this.WriteSensorParameter(302, value.MeasurementToCubicMetersPerSecond(sensor.FlowUnits)); //Set the Flow Cal Factor in m/s
            int waitcount = 0;
            
            bool iscalibrationsuccessful = false;
            // Polls once per second for up to 35 tries, about 35 s, until register 170 reads 0.
            // Register 101 is read on each pass, but its value is not used.
            while (waitcount < 35 && !iscalibrationsuccessful)
            {
                //wait the 1000 ms
                System.Threading.Thread.Sleep(1000);
                //now wait until the parameter goes to zero
                float calibrationflowcal = this.ReadSensorParameter<float>(170);
                if (calibrationflowcal == 0)
                    iscalibrationsuccessful = true;
                //so we should get the reading for flow here
                float immediateflow = this.ReadSensorParameter<float>(101);
                waitcount++;
            }

            // A timeout returns false without checking the status register.
            if (!iscalibrationsuccessful)
                return false;

            //we need to confirm that the cal was successful, at this point, we are no longer in cal mode
            int calstatusparam = this.ReadSensorParameter<int>(301);
            this.ReadSensorParameter<float>(303);

            //looking for a status of zero if the calibration has succeeded
            if (calstatusparam != 0)
                return false;

            return true;
        }

        /// <summary>
        /// resets the flow rate calibration - if the device is meta-stable, or becomes nutso on the rate, this can be used to set it back to 1
        /// </summary>
        public bool ResetFlowRateCalibration()
        {
            //start from a stable place
            try
            {
                //start from a stable place
                S3LStateMachineReset();
                S3LReset();

                //initialize the flow to one - or 100% correction
                return this.WriteSensorParameterEx(303, 1);
            }
            catch (Exception exc)
            {
                logger.Error(exc);
                return false;
            }
        }

        /// <summary>
        /// 1.Toggling D1-D2 (clearing field calibration memory) begins zero offset calibration.
        /// 2.Begin Flowmeter “Working:”  10-20 seconds of “good” flow data, no pipe vibration.
        /// 3.User-directed stop of zero calibration.
        /// 4.Verification of zero calibration.
        /// </summary>
        public bool StartVolumeCalibration()
        {
            // Unlike the other calibration steps, no reset or identification is done before this
            // write.
            return this.WriteSensorParameterEx(300, 2);
        }

        /// <summary>
        /// stops the volume calibration
        /// </summary>
        public bool StopVolumeCalibration()
        {
            return this.WriteSensorParameterEx(300, 3);
        }

        public bool SetVolumeCalibration(S2580 sensor, float value)
        {
            //start from a stable place
            S3LStateMachineReset();
            S3LReset();

            //first we need to determint the magic number
            string serialnumbersearchrequest = S3LIdentifyNew();

            string firmwareReadCommand = serialnumbersearchrequest.CreateInfoMessage();
            S3LMessage reply = Send(firmwareReadCommand);

            logger.Trace(reply.ToHexAndASCII());

            string[] firmware = Encoding.ASCII.GetString(reply.RxData).Replace(firmwareReadCommand, "").Split(',');
            if (firmware.Count() != 8) throw new Exception("Message contains invalid data.");

            if (!firmware[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2580");

            //now we read the serial number off ot the device
            string serialnumber = serialnumbersearchrequest.ParseSerialNumber();
            Console.WriteLine("SerialNumber: {0}", serialnumber);

            //flip the value to in m^3 first
            this.WriteSensorParameter(305, value.MeasurementToCubicMetersTotalizerVolume(sensor.TotalizerUnits));

            //now tell the sensor to complete the cal
            this.WriteSensorParameterEx(300, 4);

            //we need to confirm that the cal was successful, at this point, we are no longer in cal mode
            int calstatusparam = this.ReadSensorParameter<int>(301);
            this.ReadSensorParameter<float>(303);

            //looking for a status of zero if the calibration has succeeded
            if (calstatusparam != 0)
                return false;

            return true;
        }

        /// <summary>
        /// returns the volume total for volume calibration
        /// </summary>
        public float GetVolumeCalTotal(S2580 sensor)
        {
            // Register 306 is the accumulated calibration volume in m³, returned in the sensor's
            // totalizer units.
            return this.ReadSensorParameter<float>(306).CubicMetersToMeasurementTotalizerVolume(sensor.TotalizerUnits);
        }

        /// <summary>
        /// Sets the zero flow calibration. This process should be completed AFTER setting any volume calibration
        /// </summary>
        public bool SetZeroFlowCalibration()
        {
            //start with a fresh state
            S3LStateMachineReset();

            S3LReset();
            //first we need to determint the magic number
            string serialnumbersearchrequest = S3LIdentifyNew();

            string firmwareReadCommand = serialnumbersearchrequest.CreateInfoMessage();
            S3LMessage reply = Send(firmwareReadCommand);

            logger.Trace(reply.ToHexAndASCII());

            string[] firmware = Encoding.ASCII.GetString(reply.RxData).Replace(firmwareReadCommand, "").Split(',');
            if (firmware.Count() != 8) throw new Exception("Message contains invalid data.");

            if (!firmware[0].Equals("flow", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException("Sensor not a S2580");

            //now we read the serial number off ot the device
            string serialnumber = serialnumbersearchrequest.ParseSerialNumber();

            Console.WriteLine("SerialNumber: {0}", serialnumber);

            // The write result is not checked. If the start is rejected, the poll below times out
            // and returns false.
            this.WriteSensorParameter(300, 1); //Zero Flow Calibration Start Command
            int waitcount = 0;
            
            bool iscalibrationsuccessful = false;
            // Polls once per second for up to 25 tries, about 25 s, until register 170 reads 0.
            while (waitcount < 25 && !iscalibrationsuccessful)
            {
                //wait the 1000 ms
                System.Threading.Thread.Sleep(1000);
                //now wait until the parameter goes to zero
                float calibrationflowcal = this.ReadSensorParameter<float>(170);
                if (calibrationflowcal == 0)
                    iscalibrationsuccessful = true;
                //so we should get the reading for flow here
                float immediateflow = this.ReadSensorParameter<float>(102);
                waitcount++;
            }

            if (!iscalibrationsuccessful)
                return false;

            //we need to confirm that the cal was successful, at this point, we are no longer in cal mode
            int calstatusparam = this.ReadSensorParameter<int>(301);
            // The zero offset in 304 is read, but not returned.
            this.ReadSensorParameter<float>(304);

            //looking for a status of zero if the calibration has succeeded
            if (calstatusparam != 0)
                return false;

            return true;
        }

        /// <summary>
        /// Sets zero calibration to 0 - should only be done if calibration is nuts.
        /// </summary>
        public bool ResetZeroCalibration()
        {
            //start from a stable place
            try
            {
                S3LStateMachineReset();
                S3LReset();
                // Writing 0 clears the zero offset.
                return this.WriteSensorParameterEx(304, 0);
            }
            catch (Exception exc)
            {
                logger.Error(exc);
                return false;
            }
        }

        /// <summary>
        /// Sets the bluetooth passkey
        /// </summary>
        /// <param name="deviceTag">20 character long string limit</param>
        /// <param name="devicePasskey">6 character long number limit</param>
        public bool SaveBlueToothData(string deviceTag, string devicePasskey)
        {
            if (string.IsNullOrWhiteSpace(deviceTag))
                throw new ArgumentNullException("deviceTag");
            if (string.IsNullOrWhiteSpace(devicePasskey))
                throw new ArgumentNullException("devicePasskey");

            //parse the value for passkey
            int passkey;
            // Because TryParse accepts a leading "-", negative passkeys pass both this check and
            // the upper bound.
            if (!int.TryParse(devicePasskey, out passkey))
                throw new ArgumentException("devicePasskey");

            // The passkey must fit in 6 digits. Shorter values are written without padding and
            // shown padded on read.
            if (passkey > 999999)
                throw new ArgumentException("devicePasskey");

            if (deviceTag.Length > 20)
                throw new ArgumentException("deviceTag");

            S3LStateMachineReset();

            S3LReset();

            //now write to eeprom
            return WriteSensorParameterEx(711, deviceTag) && WriteSensorParameterEx(712, passkey);
        }

        /// <summary>
        /// Resets the sensor totalizer count to 0
        /// </summary>
        public bool ResetTotalizer()
        {
            S3LStateMachineReset();

            S3LReset();

            //this needs to happen while we are in S3L
            return WriteSensorParameterEx(300, 7);
        }
   
        /// <summary>
        /// Sets the loop current mode 
        /// </summary>
        /// <param name="loopCurrentMode"></param>
        /// <param name="errorAdjust4mA">set to true if you are adjusting the user error correction setting, false for the actual error correction</param>
        /// <param name="endingValue">Value to set when the 4mA and 20mA tests complete.</param>
        public bool SetLoopCurrentMode(LoopCurrentMode loopCurrentMode, bool errorAdjust4mA, float endingValue = 0F)
        {
            try
            {
                S3LStateMachineReset();

                S3LReset();

                if (loopCurrentMode == LoopCurrentMode.ManualTest)
                {
                    //set the loop parameter
                    if (WriteSensorParameterEx(230, 1))
                    {
                        float setCurrentToStatus = this.ReadSensorParameter<float>(errorAdjust4mA ? 232 : 233);
                        return WriteSensorParameterEx(231, setCurrentToStatus);
                    }

                    return false;
                }
                else
                {
                    // The result of switching manual mode off is ignored. The method returns true
                    // only when a positive ending value is written and the sensor answers OK.
                    WriteSensorParameterEx(230, 0);
                    //Sets the loop current value at end of a loop test.
                    if (endingValue > 0F)
                    {
                        int sensorAddress = errorAdjust4mA ? 232 : 233;
                        // An ending value of 0 or less is never written, and the method returns
                        // false even after leaving manual mode.
                        return WriteSensorParameterEx(sensorAddress, endingValue);
                    }
                    return false;
                }
            }
            catch (Exception exc)
            {
                logger.Error(exc);
                return false;
            }
        }

        /// <summary>
        /// Writes the test current directly. This only takes effect while register 230 is 1.
        /// </summary>
        public bool SetLoopTestCurrent(float value)
        {
            S3LStateMachineReset();

            S3LReset();

            return WriteSensorParameterEx(231, value);
        }

        /// <summary>
        /// Gets the flow calibration factor adjusted from the sensor.
        /// </summary>
        /// <returns>Returns a string with the calibration factor as a percentage.</returns>
        public string GetFlowCalFactorAdjusted(S2580 sensor)
        {
            float flowRateCalibration = this.ReadSensorParameter<float>(303);
            // Shows the multiplier as a percentage. For example, 0.95 gives "-5 %".
            return string.Format("{0} %", (flowRateCalibration - 1) * 100);
        } 

        /// <summary>
        /// Gets the zero offset adjusted from the sensor.
        /// </summary>
        /// <returns>Returns a string with a number.</returns>
        public string GetZeroOffsetAdjusted(S2580 sensor)
        {
            float flowRateCalibration = this.ReadSensorParameter<float>(304);
            return string.Format("{0} m/s", flowRateCalibration);
        } 
    }
}
