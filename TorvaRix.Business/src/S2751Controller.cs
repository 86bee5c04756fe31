/*
 * Reads, configures and calibrates a pH or ORP sensor on a 2751 preamp by sending ASCII command
 * strings through the Send and SendWithWait helpers inherited from SlaveController. Most public
 * operations first read a status register, classify the attached probe from its bits, and reject a
 * missing or mismatched probe. They then make sure the sensor has a short address before reading
 * or writing its numbered registers. Calibration reads the stored slope (register 1043) and
 * intercept (register 1042), derives new values from entered and measured points, and writes them
 * back. The calibration and reset methods return an empty string on success and a message on
 * failure, and throw InvalidOperationException for a missing or wrong probe.
 */
using TorvaRix.Communications;
using TorvaRix.Entities;
using NLog;
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace TorvaRix.Business
{
	/// <summary>
	/// Read and Write move a whole S2751 configuration to and from the preamp's numbered
	/// parameters. The remaining public methods work on the attached sensor's short-address
	/// registers, its impedance measurements and its calibration.
	/// </summary>
	public class S2751Controller : SlaveController<S2751>
	{
		private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Limits the BUSY retry loops. The counter is incremented before the "attempts &lt;=
		/// maxAttempts" test, so a loop sends at most 26 requests before giving up.
		/// </summary>
		private const int maxAttempts = 25;
		/// <summary>
		/// Probe class that GetConnectedProbeType derives from the status word; the trailing
		/// numbers give each member's integer value.
		/// </summary>
		private enum ConnectedProbeType
		{
			NoProbeAttached,//0
			pH,//1
			ORP//2
		}
		/// <summary>
		/// Status-word bit masks tested by GetConnectedProbeType: either of the first two marks a
		/// pH probe, the third an ORP probe.
		/// </summary>
		private static byte pHprobePTC1000 = 0x01;
		private static byte pHprobeBalco3K = 0x02;
		private static byte ORPprobe = 0x04;

		/// <summary>
		/// Single-bit masks for the four alarm conditions as they appear in preamp parameters 25
		/// and 26. DetermineAlarm decodes them into CurrentLoopAlarm values and AlarmToByte encodes
		/// them back.
		/// </summary>
		private static byte alarmConditionMissingElectrode = 0x01;
		private static byte alarmConditionElectrodeVoltageOutOfRange = 0x02;
		private static byte alarmConditionBrokenGlass = 0x04;
		private static byte alarmConditionHighGlassImpedance = 0x08;
		public S2751Controller()
		{
			// Fixes the culture of the constructing thread to en-US, so float.Parse,
			// Convert.ChangeType and number formatting on that thread use a '.' decimal separator.
			// Other threads keep their own culture.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
		}

		/// <summary>
		/// Checks the sensor's identity, requests one measurement and builds a LogMessage. It
		/// throws if the identity reply does not have eight fields starting with "ph/orp", and
		/// float.Parse throws on an unparseable field.
		/// </summary>
		public override LogMessage Log(S2751 item, LogChannel logChannel = LogChannel.Primary)
		{
			string preMessage = Extentions.CreateInfoMessage(S3LIdentify());
			S3LMessage message = Send(preMessage);
			logger.Trace(message.ToHexAndASCII());
			// The reply starts with an echo of the request, so removing preMessage leaves only the
			// comma-separated identity fields.
			string[] sensorInfo = Encoding.ASCII.GetString(message.RxData).Replace(preMessage, "").Split(',');
			if (sensorInfo.Count() != 8) { throw new Exception("Mesage contains invalid data."); }
			if (!sensorInfo[0].Equals("ph/orp", StringComparison.CurrentCultureIgnoreCase)) { throw new ArgumentException("Sensor is not a 2750."); }
			string measurementMessage = "$+>";
			// The measurement request; its reply is parsed from the first
			// carriage-return-terminated line.
			S3LMessage measurementReply = SendWithWait(measurementMessage, 50);
			LogMessage m = new LogMessage();
			m.RawMessage = Encoding.ASCII.GetString(measurementReply.RxData);
			m.EngineeringUnit = item.SensorType == S2750SensorType.ORP ? "ORP mV" : item.SensorType.GetDescription();
			// Example: a first line "$+>215.3,198.7,..." gives data[0] "215.3" once the echoed
			// "$+>" is removed, then Reading 215.3. Any '?' characters are stripped before
			// parsing.
			string[] data = m.RawMessage.Split('\r')[0].Split(',');
			data[0] = data[0].Replace("$+>", "");
			m.Reading = float.Parse(data[0].Replace("?", ""));
			// For ORP the second value is field 1, shown in "Raw mV"; for other sensor types it is
			// field 2, shown in °C.
			float secondValue = item.SensorType == S2750SensorType.ORP ? float.Parse(data[1].Replace("?", "")) : float.Parse(data[2].Replace("?", ""));
			string engineeringUnitSecondValue = item.SensorType == S2750SensorType.ORP ? "Raw mV" : "°C";
			// The log line is "reading,unit,second value,second unit,timestamp". For the ORP
			// example above it begins "215.3,ORP mV,198.7,Raw mV,".
			m.LogValue = string.Format("{0},{1},{2},{3},{4}", m.Reading, m.EngineeringUnit, secondValue, engineeringUnitSecondValue, m.Timestamp.ToString("yyyy/MM/dd HH:mm:ss"));
			return m;
		}

		/// <summary>
		/// Resets the link, verifies that the device is a pH/ORP sensor on a 2751, and fills item,
		/// or a new S2751 when item is null, from the preamp parameters. It throws on an invalid
		/// identity reply, a failed 2751 check or a conflicting alarm byte.
		/// </summary>
		public override S2751 Read(S2751 item)
		{
			// Both resets run before identification so the identity exchange starts from a known
			// link state.
			S3LStateMachineReset();
			S3LReset();
			string msg = S3LIdentify();

			string preMessage = Extentions.CreateInfoMessage(msg);
			S3LMessage message = Send(preMessage);
			logger.Trace(message.ToHexAndASCII());
			string[] sensorInfo = Encoding.ASCII.GetString(message.RxData).Replace(preMessage, "").Split(',');
			if (sensorInfo.Count() != 8) { throw new Exception("Message contains invalid data."); }
			if (!sensorInfo[0].Equals("ph/orp", StringComparison.CurrentCultureIgnoreCase)) { throw new ArgumentException("Sensor is not a 2751."); }

			// Is2751 is a second check: it requires "2751" in a separate register read, beyond the
			// "ph/orp" identity.
			if (!Is2751()) { throw new ArgumentException("Sensor is not a 2751."); }		

			string fw = Extentions.ParseFirmwareS3L(msg);
			// With a null item, the new object's default SensorType decides which setpoint
			// parameters are read below.
			S2751 sensor = item == null ? new S2751() : item;
			sensor.SerialNumber = Extentions.ParseSerialNumber(msg);
			// ORP setpoints are kept in preamp parameters 23 and 24, pH setpoints in 21 and 22.
			if (sensor.SensorType == S2750SensorType.ORP)
			{
				sensor.SetPoint4mA = ReadPreampParameter2751< float>(23);
				sensor.SetPoint20mA = ReadPreampParameter2751< float>(24);
			}
			else
			{
				sensor.SetPoint4mA = ReadPreampParameter2751< float>(21);
				sensor.SetPoint20mA = ReadPreampParameter2751< float>(22);
			}
			// Parameter 25 holds the conditions routed to 3.6 mA and parameter 26 those routed to
			// the other current. DetermineAlarm throws if one condition is set in both.
			byte alarmConditionsToMa3_6 = ReadPreampParameter2751< byte>(25);
			byte alarmConditionsToMa4_22 = ReadPreampParameter2751< byte>(26);
			sensor.AlarmConditionMissingElectrode = DetermineAlarm(alarmConditionMissingElectrode, alarmConditionsToMa3_6, alarmConditionsToMa4_22);
			sensor.AlarmConditionElectrodeVoltageOutOfRange = DetermineAlarm(alarmConditionElectrodeVoltageOutOfRange, alarmConditionsToMa3_6, alarmConditionsToMa4_22);
			sensor.AlarmConditionBrokenGlass = DetermineAlarm(alarmConditionBrokenGlass, alarmConditionsToMa3_6, alarmConditionsToMa4_22);
			sensor.AlarmConditionHighGlassImpedance = DetermineAlarm(alarmConditionHighGlassImpedance, alarmConditionsToMa3_6, alarmConditionsToMa4_22);
			// The impedances and update time are read as floats and truncated toward zero, so 12.9
			// becomes 12.
			sensor.BrokenGlassImpedance = (int)ReadPreampParameter2751< float>(29);
			sensor.HighGlassImpedance = (int)ReadPreampParameter2751< float>(30);
			sensor.GlassImpedanceUpdateTime = (int)ReadPreampParameter2751< float>(32);
			return sensor;
		}

		/// <summary>
		/// Verifies the device as Read does, then writes setpoints, both alarm bytes and the
		/// impedance settings to the preamp, and finally sends the two "$3" commands. A null sensor
		/// throws ArgumentNullException before any traffic.
		/// </summary>
		public override void Write(S2751 sensor)
		{
			if (sensor == null) { throw new ArgumentNullException("sensor"); }
			SetStandard();
			S3LStateMachineReset();

			string preMessage = Extentions.CreateInfoMessage(S3LIdentify());
			S3LMessage message = Send(preMessage);
			logger.Trace(message.ToHexAndASCII());
			string[] sensorInfo = Encoding.ASCII.GetString(message.RxData).Replace(preMessage, "").Split(',');
			if (sensorInfo.Count() != 8) { throw new Exception("Message contains invalid data."); }
			if (!sensorInfo[0].Equals("ph/orp", StringComparison.CurrentCultureIgnoreCase)) { throw new ArgumentException("Sensor is not a 2751."); }

			if (!Is2751()) { throw new ArgumentException("Sensor is not a 2751."); }

			// The same ORP/pH parameter split as Read, so a sensor's SensorType must match the one
			// used when it was read.
			if (sensor.SensorType == S2750SensorType.ORP)
			{
				WritePreampParameter2751<float>(23, sensor.SetPoint4mA);
				WritePreampParameter2751<float>(24, sensor.SetPoint20mA);
			}
			else
			{
				WritePreampParameter2751<float>(21, sensor.SetPoint4mA);
				WritePreampParameter2751<float>(22, sensor.SetPoint20mA);
			}

			// AlarmToByte builds parameter 25 from conditions set to mA3_6 and parameter 26 from
			// those set to mA_22. A condition set to Off is cleared in both.
			WritePreampParameter2751<byte>(25, AlarmToByte(sensor, true));
			WritePreampParameter2751<byte>(26, AlarmToByte(sensor, false));
			// The int properties are converted implicitly to float and formatted into the command
			// text.
			WritePreampParameter2751<float>(29, sensor.BrokenGlassImpedance);
			WritePreampParameter2751<float>(30, sensor.HighGlassImpedance);
			WritePreampParameter2751<float>(32, sensor.GlassImpedanceUpdateTime);

			// The "$3,1" and "$3,2" commands follow every parameter write, each after a fixed
			// pause.
			Thread.Sleep(100);
			SendWithWait(string.Format("$3,1,mfgkey{0}", (char)13), 150);
			Thread.Sleep(150);
			SendWithWait(string.Format("$3,2,mfgkey{0}", (char)13), 150);
		}

		/// <summary>
		/// Delegates to GetSensorData2.
		/// </summary>
		public S2751SensorData GetSensorData(S2750SensorType sensorType)
		{
			return GetSensorData2(sensorType);
		}

		/// <summary>
		/// Checks that the attached probe matches sensorType, assigns a short address if needed,
		/// and reads the sensor's identity, usage and calibration registers into a new
		/// S2751SensorData. A missing or mismatched probe throws InvalidOperationException, and any
		/// type other than pH or ORP throws NotSupportedException.
		/// </summary>
		public S2751SensorData GetSensorData2(S2750SensorType sensorType)
		{
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached) { throw new InvalidOperationException("Missing Sensor"); }
			switch (sensorType)
			{
				case S2750SensorType.pH:
					if (connectedProbeType != ConnectedProbeType.pH) { throw new InvalidOperationException("Wrong Sensor Type"); }
					break;
				case S2750SensorType.ORP:
					if (connectedProbeType != ConnectedProbeType.ORP) { throw new InvalidOperationException("Wrong Sensor Type"); }
					break;
				default:
					throw new NotSupportedException(string.Format("Sensor {0} not supported", sensorType));
			}

			// These two reads go through the "$8" preamp command path, which does not depend on
			// the short address.
			float sensorDataMaximumpH = ReadSensorParameter2751<float>(17);
			float sensorDataMinimumpH = ReadSensorParameter2751<float>(16);

			// Must come before the "$=Ar0" register reads below.
			AssignShortAddress();
			S2751SensorData sensorData = new S2751SensorData();
			// Registers are read as text and converted with Convert.ChangeType, so 1021 must hold
			// an integer string that fits a ushort.
			sensorData.SensorDataSerialNumber = ReadSensorParameterShort2751<string>(1001);
			sensorData.SensorDataPatNumber = ReadSensorParameterShort2751<string>(1002);
			sensorData.SensorDataUsageTime = (int)ReadSensorParameterShort2751<ushort>(1021);

			if (sensorType == S2750SensorType.pH)
			{
				sensorData.SensorDataSlope = ReadSensorParameterShort2751<float>(1043);
				sensorData.SensorDataYIntercept = ReadSensorParameterShort2751<float>(1042);
				// Derived values: slope 1.25 gives efficiency 1/1.25*100 = 80. Slope 1 with
				// intercept 0.5 gives offset (7-0.5)/1-7 = -0.5.
				sensorData.SensorDatapHSlope = SlopeToEfficiency(sensorData.SensorDataSlope);
				sensorData.SensorDatapHOffset = YInterceptToOffset(sensorData.SensorDataSlope, sensorData.SensorDataYIntercept);
				sensorData.SensorDataMaximumpH = ReadSensorParameterShort2751<float>(1022);
				sensorData.SensorDataMinimumpH = ReadSensorParameterShort2751<float>(1023);
				sensorData.SensorDataMinimumTemperature = ReadSensorParameterShort2751<float>(1025);
				sensorData.SensorDataMaximumTemperature = ReadSensorParameterShort2751<float>(1024);
				sensorData.SensorDataTemperatureOffset = ReadSensorParameterShort2751<float>(1041);
				sensorData.SensorDataFactoryImpedance = ReadSensorParameterShort2751<float>(1051);
			}
			else
			{

				// For ORP, registers 1022 and 1023 hold the ORP limits instead of the pH limits;
				// slope and intercept come from the same 1043/1042 registers.
				sensorData.SensorDataMaximumORP = ReadSensorParameterShort2751<float>(1022);
				sensorData.SensorDataMinimumORP = ReadSensorParameterShort2751<float>(1023);
				sensorData.SensorDataSlope = ReadSensorParameterShort2751<float>(1043);
				sensorData.SensorDataYIntercept = ReadSensorParameterShort2751<float>(1042);
				sensorData.SensorDataORPSlope = SlopeToEfficiency(sensorData.SensorDataSlope);
				sensorData.SensorDataORPOffset = YInterceptToOffsetORP(sensorData.SensorDataSlope, sensorData.SensorDataYIntercept);
			}
			return sensorData;
		}

		/// <summary>
		/// Returns register 1042 divided by phSlope; an intercept of 0.2 with slope 1 gives 0.2.
		/// </summary>
		private float SensorDatapHOffset(float phSlope)
		{
			float pHYIntercept = ReadSensorParameterShort2751<float>(1042);
			return 1.0f * pHYIntercept *(1/ phSlope);
		}

		/// <summary>
		/// Measures glass impedance on a pH probe. It polls "$=Ar01049" until the reply is not
		/// BUSY, then reads "$=Ar01052" and returns the number before its first comma. The result
		/// is 0 if every attempt stays BUSY or the value does not parse.
		/// </summary>
		public float GetSensorDataGlassImpedance(S2750SensorType sensorType)
		{
			// ORP is rejected before any traffic is sent.
			if(sensorType == S2750SensorType.ORP) { throw new InvalidOperationException("Wrong Sensor Type"); }

			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached) { throw new InvalidOperationException("Missing Sensor"); }			
			else if (connectedProbeType != ConnectedProbeType.pH) { throw new InvalidOperationException("Wrong Sensor Type"); }
			
			// The same short-address step as AssignShortAddress, written out inline.
			string test = string.Format("$=Ar122\r", "");
			S3LMessage infoRet = Send(Encoding.ASCII.GetBytes(test));
			string serialNumber = string.Empty;
			if (BitConverter.ToString(infoRet.TxCmd) == BitConverter.ToString(infoRet.RxData))
			{
				string identity = S3LIdentifyEx();
				Console.WriteLine("Identity: {0}", identity);
				string request = Extentions.CreateInfoMessage(identity);
				Console.WriteLine("infoMessage: {0}", request);
				S3LMessage response = Send(request);
				string cleaned = Encoding.ASCII.GetString(response.RxData).Replace(request, "");
				Console.WriteLine("Cleaned: {0}", cleaned);
				serialNumber = Extentions.ParseSerialNumber(identity);
				Console.WriteLine("SerialNumber: {0}", serialNumber);
				string savedSerialNumber = identity.Substring(0, 10);

				string assigner = Extentions.CreateShortAddressMessage(identity);

				Console.WriteLine("assigner: {0}", assigner);

				S3LMessage assignerRet = SendWithWait(assigner, 500);
				assignerRet.PrintS3LMessage();
			}

			float junctionImpedance = 0;
			int attempts = 0;
			do
			{
				string clearMessage = "$=Ar01049\r";
				S3LMessage clearReply = SendWithWait(clearMessage, 500);
				// Each reply is split on carriage returns and its second part is the status, so a
				// reply without '\r' throws IndexOutOfRangeException.
				string[] clearData = Encoding.ASCII.GetString(clearReply.RxData).Split('\r');
				attempts++;
				Console.WriteLine("Attmpt: {0} - {1}", attempts, clearData[1]);
				if (!clearData[1].Equals("BUSY", StringComparison.CurrentCultureIgnoreCase))
				{
					string message = "$=Ar01052\r";
					S3LMessage reply = SendWithWait(message, 500);
					string[] data = Encoding.ASCII.GetString(reply.RxData).Split('\r');
					string messageData = data[1];
					int indexOfComa = messageData.IndexOf(",");
					// IndexOf returns -1 when there is no comma, and Substring then throws. If the
					// text does not parse, TryParse leaves junctionImpedance at 0.
					float.TryParse(messageData.Substring(0, indexOfComa), out junctionImpedance);
					break;
				}
			} while (attempts <= maxAttempts);
			return junctionImpedance;
		}

		/// <summary>
		/// Checks the probe type, assigns a short address if needed, requires register 1053 to read
		/// 1, then polls "$=Ar01050" until the reply is not BUSY. It returns the parsed value
		/// divided by 1000, or 0 when every attempt stays BUSY.
		/// </summary>
		public float GetSensorDataJunctionImpedance(S2750SensorType sensorType)
		{
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached) { throw new InvalidOperationException("Missing Sensor"); }
			switch (sensorType)
			{
				case S2750SensorType.pH:
					if (connectedProbeType != ConnectedProbeType.pH) { throw new InvalidOperationException("Wrong Sensor Type"); }
					break;
				case S2750SensorType.ORP:
					if (connectedProbeType != ConnectedProbeType.ORP) { throw new InvalidOperationException("Wrong Sensor Type"); }
					break;
				default:
					throw new NotSupportedException(string.Format("Sensor {0} not supported", sensorType));
			}

			string test = string.Format("$=Ar122\r", "");
			S3LMessage infoRet = Send(Encoding.ASCII.GetBytes(test));
			string serialNumber = string.Empty;
			if (BitConverter.ToString(infoRet.TxCmd) == BitConverter.ToString(infoRet.RxData))
			{
				string identity = S3LIdentifyEx();
				Console.WriteLine("Identity: {0}", identity);
				string request = Extentions.CreateInfoMessage(identity);
				Console.WriteLine("infoMessage: {0}", request);
				S3LMessage response = Send(request);
				string cleaned = Encoding.ASCII.GetString(response.RxData).Replace(request, "");
				Console.WriteLine("Cleaned: {0}", cleaned);
				serialNumber = Extentions.ParseSerialNumber(identity);
				Console.WriteLine("SerialNumber: {0}", serialNumber);
				string savedSerialNumber = identity.Substring(0, 10);

				string assigner = Extentions.CreateShortAddressMessage(identity);

				Console.WriteLine("assigner: {0}", assigner);

				S3LMessage assignerRet = SendWithWait(assigner, 500);
				assignerRet.PrintS3LMessage();
			}
			// Any value other than 1 throws before the measurement starts; a non-integer reply
			// makes Convert.ChangeType throw.
			int electrode = ReadSensorParameterShort2751<int>(1053);
			if (electrode != 1)
			{
				throw new InvalidOperationException("Electrode not supported");
			}

			float junctionImpedance = 0;
			int attempts = 0;
			do
			{
				string clearMessage = "$=Ar01050\r";
				S3LMessage clearReply = SendWithWait(clearMessage, 500);
				string[] clearData = Encoding.ASCII.GetString(clearReply.RxData).Split('\r');
				attempts++;
				Console.WriteLine("Attmpt: {0} - {1}", attempts, clearData[1]);
				if (!clearData[1].Equals("BUSY", StringComparison.CurrentCultureIgnoreCase))
				{
					// After the pause, the value is parsed from the non-BUSY reply already
					// received; no new request is sent.
					Thread.Sleep(1000);
					string[] data = Encoding.ASCII.GetString(clearReply.RxData).Split('\r');
					string messageData = data[1];
					int indexOfComa = messageData.IndexOf(",");
					float.TryParse(messageData.Substring(0, indexOfComa), out junctionImpedance);
					// A zero or negative value, or 0 from a failed parse, is returned unchanged. A
					// positive one is divided by 1000, so 25000 becomes 25.
					if (!(junctionImpedance > 0))
						break;

					junctionImpedance /= 1000;
					break;
				}
			} while (attempts <= maxAttempts);
			return junctionImpedance;
		}

		/// <summary>
		/// Returns a probe-mismatch message instead of throwing, and always resets the state
		/// machine and the link, whatever the check found.
		/// </summary>
		public string ResetSensorForLogging(S2750SensorType sensorType)
		{
			string error = string.Empty;
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			// With no probe and sensorType pH or ORP, the switch below replaces "Missing Sensor"
			// with "Wrong Sensor Type". Only other sensor types keep "Missing Sensor".
			if (connectedProbeType == ConnectedProbeType.NoProbeAttached) { error = "Missing Sensor"; }
			switch (sensorType)
			{
				case S2750SensorType.pH:
					if (connectedProbeType != ConnectedProbeType.pH) { error = "Wrong Sensor Type"; }
					break;
				case S2750SensorType.ORP:
					if (connectedProbeType != ConnectedProbeType.ORP) { error = "Wrong Sensor Type"; }
					break;
				default:
					break;
			}
			S3LStateMachineReset();

			S3LReset();
			return error;
		}
		/// <summary>
		/// Sends one fixed write command to a pH probe and reports success only when the second
		/// line of the reply is "OK" (in any case).
		/// </summary>
		public string ResetCalibration_pH(S2750SensorType sensorType)
		{
			if (sensorType != S2750SensorType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			string error = string.Empty;
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			// A complete, pre-built command string; nothing is computed into it.
			string reqReg1042 = "$=Aw00099,0.0000,A@\r";
			S3LMessage retReg1042 = SendWithWait(reqReg1042, 500);
			retReg1042.PrintS3LMessage();

			// A reply with no carriage return makes index [1] throw rather than return the error
			// string.
			if (!Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase))
			{
				return "Error reseting pH Calibration";
			}

			return "";
		}

		/// <summary>
		/// Same pattern as ResetCalibration_pH, using a different fixed command.
		/// </summary>
		public string ResetCalibration_pHTemperature(S2750SensorType sensorType)
		{
			if (sensorType != S2750SensorType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			string error = string.Empty;
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			string reqReg1042 = "$=Aw00098,0.0000,@@\r";
			S3LMessage retReg1042 = SendWithWait(reqReg1042, 500);
			retReg1042.PrintS3LMessage();

			if (!Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase))
			{
				return "Error reseting Temperature Calibration";
			}

			return "";
		}

		/// <summary>
		/// Requires an ORP probe and sends the same command text as ResetCalibration_pH.
		/// </summary>
		public string ResetCalibration_ORP(S2750SensorType sensorType)
		{
			if (sensorType != S2750SensorType.ORP)
				throw new InvalidOperationException("Wrong Sensor Type");

			string error = string.Empty;
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.ORP)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			string reqReg1042 = "$=Aw00099,0.0000,A@\r";
			S3LMessage retReg1042 = SendWithWait(reqReg1042, 500);
			retReg1042.PrintS3LMessage();

			if (!Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase))
			{
				return "Error reseting ORP Calibration";
			}

			return "";
		}

		/// <summary>
		/// Delegates to Save_pH1stPointCalibrationEx.
		/// </summary>
		public string Save_pH1stPointCalibration(S2750SensorType sensorType, float userValue, float lastReadValue)
		{
			return Save_pH1stPointCalibrationEx(sensorType, userValue, lastReadValue);
		}
		/// <summary>
		/// One-point pH calibration: it shifts the stored intercept by (entered - measured) and
		/// keeps the slope. On success it returns an empty string; otherwise the second reply line
		/// is not "OK" and it returns an error message.
		/// </summary>
		public string Save_pH1stPointCalibrationEx(S2750SensorType sensorType, float enteredpH1, float measuredpH1)
		{
			if (sensorType != S2750SensorType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			string error = string.Empty;
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			//Save new offset 1042
			float oldSlope = ReadSensorParameterShort2751<float>(1043);
			float oldYIntercept = ReadSensorParameterShort2751<float>(1042);
			float oldOffset = YInterceptToOffset(oldSlope, oldYIntercept);

			// Algebraically the new intercept is oldYIntercept + enteredpH1 - measuredpH1, so the
			// slope cancels. Example: intercept 0.1, measured 6.8, entered 7.0 gives 0.3.
			float uncalibratedpH = (measuredpH1 - oldYIntercept) / oldSlope;
			float newYIntercept = (enteredpH1 - uncalibratedpH * oldSlope);
			// The value is formatted with the thread culture. The text so far and its length are
			// passed to Extentions.CalculateParityEx, and its result is sent with a trailing
			// carriage return.
			string message = string.Format("$=Aw01042,{0},", newYIntercept);
			string rest = Extentions.CalculateParityEx(message.Length,message);
			S3LMessage retReg1042 = SendWithWait(string.Format("{0}\r", rest), 500);
			retReg1042.PrintS3LMessage();

			if (!Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase))
			{
				return "Error saving 1st point Calibration";
			}

			return "";
		}

		/// <summary>
		/// Routes to Save_pH2ndPointCalibrationEx2.
		/// </summary>
		public string Save_pH2ndPointCalibration(S2750SensorType sensorType, float userValue1stPoint, float lastReadValue1stPoint, float userValue2ndPoint, float lastReadValue2ndPoint)
		{
			return Save_pH2ndPointCalibrationEx2(sensorType, userValue1stPoint, lastReadValue1stPoint, userValue2ndPoint, lastReadValue2ndPoint);
		}

		/// <summary>
		/// Two-point pH calibration that checks the point spacing and slope range, then writes the
		/// intercept and the slope. It computes the final intercept from the raw measuredpH2, while
		/// Ex2 uses the back-calculated uncalibrated reading. The two agree when the stored slope
		/// is 1 and the intercept 0.
		/// </summary>
		private string Save_pH2ndPointCalibrationEx(S2750SensorType sensorType, float enteredpH1, float measuredpH1, float enteredpH2, float measuredpH2)
		{
			logger.Debug("Start Save_pH2ndPointCalibrationEx");
			string error = string.Empty;
			if (sensorType != S2750SensorType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			logger.Debug("enteredpH1: {0}, measuredpH1: {1}, enteredpH2: {2}, measuredpH2: {3}", enteredpH1, measuredpH1, enteredpH2, measuredpH2);

			//Save new offset 1042
			float slope = ReadSensorParameterShort2751<float>(1043);
			float yIntercept = ReadSensorParameterShort2751<float>(1042);

			// Inverts the stored calibration to recover the readings the sensor gave before
			// calibration.
			float uncalibratedpH1 = (measuredpH1 - yIntercept) / slope;
			float uncalibratedpH2 = (measuredpH2 - yIntercept) / slope;
			logger.Debug("slope: {0} yIntercept: {1}, uncalibratedpH1: {2}, uncalibratedpH2: {3}", slope, yIntercept, uncalibratedpH1, uncalibratedpH2);

			float newYIntercept = (enteredpH1 - uncalibratedpH1 * slope); 
			float uncalpHDifference = uncalibratedpH2 - uncalibratedpH1;
			float enteredpHDifference = enteredpH2 - enteredpH1;
			logger.Debug("newYIntercept: {0}, uncalpHDifference: {1}, enteredpHDifference: {2}", newYIntercept, uncalpHDifference, enteredpHDifference);
			// The negated form also rejects NaN. Both the back-calculated and the entered readings
			// must be more than 2 pH apart.
			if (!(Math.Abs(uncalpHDifference) > 2.0f) || !(Math.Abs(enteredpHDifference) > 2.0f))
			{
				return "Points are too close together.";
			}

			float newSlope = enteredpHDifference / uncalpHDifference;

			newYIntercept = (enteredpH2 - newSlope * measuredpH2);

			// The slope must lie strictly between 0.8 and 2. Nothing has been written when this
			// check fails.
			if (!(newSlope > 0.8f) || !(newSlope < 2f))
			{
				return "Slope is out of range.";
			}

			logger.Debug("newSlope: {0}, newYIntercept: {1}", newSlope, newYIntercept);

			string message1042 = string.Format("$=Aw01042,{0},", newYIntercept);
			string rest1042 = Extentions.CalculateParityEx(message1042.Length, message1042);

			S3LMessage retReg1042 = SendWithWait(string.Format("{0}\r", rest1042), 500);
			retReg1042.PrintS3LMessage();
			bool register01042Written = Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase);

			//Save new slope 1043
			string message1043 = string.Format("$=Aw01043,{0},", newSlope);
			string rest1043 = Extentions.CalculateParityEx(message1043.Length, message1043);

			S3LMessage retReg1043 = SendWithWait(string.Format("{0}\r", rest1043), 500);
			retReg1043.PrintS3LMessage();
			bool register01043Written = Encoding.ASCII.GetString(retReg1043.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase);
			// Both writes are attempted before the check, so a failed 1043 write leaves a new 1042
			// in place.
			if (!register01042Written || !register01043Written)
			{
				return "Error saving 2nd point Calibration";
			}
			return "";
		}
		/// <summary>
		/// Two-point pH calibration used by the public Save_pH2ndPointCalibration. It fits a line
		/// through (uncalibrated, entered) for both points, validates it, and writes the intercept
		/// to 1042 and then the slope to 1043.
		/// </summary>
		private string Save_pH2ndPointCalibrationEx2(S2750SensorType sensorType, float enteredpH1, float measuredpH1, float enteredpH2, float measuredpH2)
		{
			logger.Debug("Start Save_pH2ndPointCalibrationEx");
			string error = string.Empty;
			if (sensorType != S2750SensorType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			logger.Debug("enteredpH1: {0}, measuredpH1: {1}, enteredpH2: {2}, measuredpH2: {3}", enteredpH1, measuredpH1, enteredpH2, measuredpH2);

			//Save new offset 1042
			float slope = ReadSensorParameterShort2751<float>(1043);
			float yIntercept = ReadSensorParameterShort2751<float>(1042);

			float uncalibratedpH1 = (measuredpH1 - yIntercept) / slope;
			float uncalibratedpH2 = (measuredpH2 - yIntercept) / slope;

			float uncalpHDifference = uncalibratedpH2 - uncalibratedpH1;
			float enteredpHDifference = enteredpH2 - enteredpH1;
			// Example: stored slope 1, intercept 0; points (measured 4.1, entered 4.0) and (9.9,
			// 10.0). The differences are 5.8 and 6.0, so newSlope = 6/5.8 ≈ 1.0345 and
			// newYIntercept = 10 - 1.0345*9.9 ≈ -0.241.
			float newSlope = enteredpHDifference / uncalpHDifference;
			float newYIntercept = (enteredpH2 - newSlope * uncalibratedpH2);

			// This runs after the division, but a zero or NaN difference fails it, so an infinite
			// or NaN slope is never written.
			if (!(Math.Abs(uncalpHDifference) > 2.0f) || !(Math.Abs(enteredpHDifference) > 2.0f))
			{
				return "Points are too close together.";
			}

			// Accepted slopes are strictly between 0.8 and 2; the example's 1.0345 passes.
			if (!(newSlope > 0.8f) || !(newSlope < 2f))
			{
				return "Slope is out of range.";
			}

			logger.Debug("newSlope: {0}, newYIntercept: {1}", newSlope, newYIntercept);

			// The intercept is written before the slope, and both results are checked together
			// afterwards.
			string message1042 = string.Format("$=Aw01042,{0},", newYIntercept);
			string rest1042 = Extentions.CalculateParityEx(message1042.Length, message1042);

			S3LMessage retReg1042 = SendWithWait(string.Format("{0}\r", rest1042), 500);
			retReg1042.PrintS3LMessage();
			bool register01042Written = Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase);

			//Save new slope 1043
			string message1043 = string.Format("$=Aw01043,{0},", newSlope);
			string rest1043 = Extentions.CalculateParityEx(message1043.Length, message1043);

			S3LMessage retReg1043 = SendWithWait(string.Format("{0}\r", rest1043), 500);
			retReg1043.PrintS3LMessage();
			bool register01043Written = Encoding.ASCII.GetString(retReg1043.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase);
			if (!register01042Written || !register01043Written)
			{
				return "Error saving 2nd point Calibration";
			}
			return "";
		}

		/// <summary>
		/// Delegates to Save_TemperatureCalibrationEx.
		/// </summary>
		public string Save_TemperatureCalibration(S2750SensorType sensorType, float userValue, float lastReadValue)
		{
			return Save_TemperatureCalibrationEx(sensorType, userValue, lastReadValue);
		}

		/// <summary>
		/// Adjusts the temperature offset in register 1041 on a pH probe so that the last reading
		/// would have matched the user's value.
		/// </summary>
		private string Save_TemperatureCalibrationEx(S2750SensorType sensorType, float userValue, float lastReadValue)
		{
			string error = string.Empty;
			if (sensorType != S2750SensorType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.pH)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			//Save new offset 1041
			float sensorStoredOffset = ReadSensorParameterShort2751<float>(1041);
			// Example: stored offset 0.5, reading 25.8 and user value 25.0 give 25.0 + 0.5 - 25.8
			// = -0.3, sent as "-0.30".
			float newTemperatureOffset = userValue + sensorStoredOffset - lastReadValue;
			logger.Debug("userValue: {0}, sensorStoredOffset: {1}, lastReadValue: {2},  NewTemperatureOffset: {3}", userValue, sensorStoredOffset, lastReadValue, newTemperatureOffset);
			// Unlike the pH and ORP writes, the value is rounded to two decimals with the "N2"
			// format.
			string message = string.Format("$=Aw01041,{0},", newTemperatureOffset.ToString("N2"));
            
			string rest = Extentions.CalculateParityEx(message.Length, message);

			S3LMessage retReg1041 = SendWithWait(string.Format("{0}\r", rest), 500);
			retReg1041.PrintS3LMessage();

			if (!Encoding.ASCII.GetString(retReg1041.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase))
			{
				return "Error saving Temperature Calibration";
			}

			return "";
		}

		/// <summary>
		/// Delegates to Save_ORP1stPointCalibrationEx.
		/// </summary>
		public string Save_ORP1stPointCalibration(S2750SensorType sensorType, float userValue, float lastReadValue)
		{
			return Save_ORP1stPointCalibrationEx(sensorType, userValue, lastReadValue);
		}

		/// <summary>
		/// One-point ORP calibration: it keeps the stored slope and writes a new intercept to
		/// register 1042 when the reading and the user value are no more than 30 mV apart.
		/// </summary>
		public string Save_ORP1stPointCalibrationEx(S2750SensorType sensorType, float userValue, float lastReadValue)
		{
			if (sensorType != S2750SensorType.ORP)
				throw new InvalidOperationException("Wrong Sensor Type");

			string error = string.Empty;
			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.ORP)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			//Save new offset 1042
			float unCalORP = lastReadValue;
			float calORP = userValue;
			float slope = ReadSensorParameterShort2751<float>(1043);
			// Example: slope 1, reading 210, user value 200 give intercept 200 - 210 = -10. The
			// stored intercept does not enter the result.
			float newYIntercept = (calORP - slope * unCalORP);  //this is the offset register 1042
			
			// The intercept is computed first, but nothing is sent when the points differ by more
			// than 30 mV.
			if (Math.Abs(unCalORP - calORP) > 30f)
			{
			    return "Points to far must be under 30mV";
			}
			string message = string.Format("$=Aw01042,{0},", newYIntercept);
			string rest = Extentions.CalculateParityEx(message.Length, message);

			S3LMessage retReg1042 = SendWithWait(string.Format("{0}\r", rest), 500);
			retReg1042.PrintS3LMessage();

			if (!Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase))
			{
				return "Error saving 1st point Calibration";
			}

			return "";
		}

		/// <summary>
		/// Delegates to Save_ORP2ndPointCalibrationEx.
		/// </summary>
		public string Save_ORP2ndPointCalibration(S2750SensorType sensorType, float userValue1stPoint, float lastReadValue1stPoint, float userValue2ndPoint, float lastReadValue2ndPoint)
		{
			return Save_ORP2ndPointCalibrationEx(sensorType, userValue1stPoint, lastReadValue1stPoint, userValue2ndPoint, lastReadValue2ndPoint);
		}
		/// <summary>
		/// Two-point ORP calibration: it fits slope and intercept from the two (measured, entered)
		/// pairs alone, checks spacing and slope range, then writes 1042 and 1043 and reports one
		/// combined result.
		/// </summary>
		public string Save_ORP2ndPointCalibrationEx(S2750SensorType sensorType, float enteredORP1, float measuredORP1, float enteredORP2, float measuredORP2)
		{
			string error = string.Empty;
			if (sensorType != S2750SensorType.ORP)
				throw new InvalidOperationException("Wrong Sensor Type");

			int status = GetStatus();

			ConnectedProbeType connectedProbeType = GetConnectedProbeType(status);

			if (connectedProbeType == ConnectedProbeType.NoProbeAttached)
				throw new InvalidOperationException("Missing Sensor");
			else if (connectedProbeType != ConnectedProbeType.ORP)
				throw new InvalidOperationException("Wrong Sensor Type");

			AssignShortAddress();

			//Save new orp cal values
			float oldSlope = ReadSensorParameterShort2751<float>(1043);
            float oldYIntercept = ReadSensorParameterShort2751<float>(1042);

            float unCalORP1 = measuredORP1;
            float unCalORP2 = measuredORP2;

            float orpDifference = unCalORP2 - unCalORP1;
            float userEnteredDifference = enteredORP2 - enteredORP1;
            
            // Each difference must be at least 30 mV. Exactly 30 passes here, while the one-point
            // method rejects only differences above 30.
            if (Math.Abs(userEnteredDifference) < 30f)
            {
                return "User Entered points are too close together";
            }
            if (Math.Abs(orpDifference) < 30f)
            {
                return "Measured points are too close together";
            }

            // Example: measured 190 and 480, entered 200 and 470 give slope 270/290 ≈ 0.931 and
            // intercept 470 - 0.931*480 ≈ 23.1.
            float newSlope = userEnteredDifference / orpDifference;

            float newYIntercept = (enteredORP2 - newSlope * unCalORP2);

			// The accepted range is strictly between 0.100011 and 100.
			if (!(newSlope > 0.100011f) || !(newSlope < 100f))
			{
				return "Slope is out of range.";
			}
            //Save new offset 1042
			string message = string.Format("$=Aw01042,{0},", newYIntercept);
			string rest = Extentions.CalculateParityEx(message.Length, message);

			S3LMessage retReg1042 = SendWithWait(string.Format("{0}\r", rest), 500);
			retReg1042.PrintS3LMessage();
			bool register01042Written = Encoding.ASCII.GetString(retReg1042.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase);

			//Save new slope 1043
			string message1043 = string.Format("$=Aw01043,{0},", newSlope);
			string rest1043 = Extentions.CalculateParityEx(message1043.Length, message1043);

			S3LMessage retReg1043 = SendWithWait(string.Format("{0}\r", rest1043), 500);
			retReg1043.PrintS3LMessage();
			bool register01043Written = Encoding.ASCII.GetString(retReg1043.RxData).Split('\r')[1].Equals("OK", StringComparison.CurrentCultureIgnoreCase);
			if (!register01042Written || !register01043Written)
			{
				return "Error saving 2nd point Calibration";
			}
			return "";
		}

		/// <summary>
		/// Example: slope 1.25 gives 80. A zero slope gives infinity, not an exception, because
		/// this is float arithmetic.
		/// </summary>
		private static float SlopeToEfficiency(float slope)
		{
			return 1 / slope * 100;
		}
		/// <summary>
		/// Example: slope 2 with intercept 1 gives (7-1)*0.5-7 = -4.
		/// </summary>
		private static float YInterceptToOffset(float slope, float yIntercept)
		{
		   return (7f - yIntercept) * (1 / slope) - 7f;
		}
		/// <summary>
		/// Same result as YInterceptToOffset, written as a division.
		/// </summary>
		private static float pHOffset(float slope, float yIntercept)
		{
			return (7f - yIntercept) / slope - 7f;
		}
		/// <summary>
		/// Example: slope 2 with intercept 10 gives -5.
		/// </summary>
		private static float YInterceptToOffsetORP(float slope, float yIntercept)
		{
			return -1f * yIntercept * (1 / slope);
		}
        /// <summary>
        /// Same result as YInterceptToOffsetORP, written as a division.
        /// </summary>
        private static float ORPOffset(float slope, float yIntercept)
        {
            return -1f * yIntercept / slope;
        }
		/// <summary>
		/// Sends "$=Ar122" as raw bytes. Only when the reply is a byte-for-byte copy of the request
		/// does it identify the sensor and send the short-address message built from that identity;
		/// otherwise it sends nothing more.
		/// </summary>
		private void AssignShortAddress()
		{
			string test = string.Format("$=Ar122\r", "");
			S3LMessage infoRet = Send(Encoding.ASCII.GetBytes(test));
			string serialNumber = string.Empty;
			// Comparing the hyphenated hex strings from BitConverter.ToString is a byte-sequence
			// equality test.
			if (BitConverter.ToString(infoRet.TxCmd) == BitConverter.ToString(infoRet.RxData))
			{
				string identity = S3LIdentifyEx();
				Console.WriteLine("Identity: {0}", identity);
				string request = Extentions.CreateInfoMessage(identity);
				Console.WriteLine("infoMessage: {0}", request);
				S3LMessage response = Send(request);
				string cleaned = Encoding.ASCII.GetString(response.RxData).Replace(request, "");
				Console.WriteLine("Cleaned: {0}", cleaned);
				serialNumber = Extentions.ParseSerialNumber(identity);
				Console.WriteLine("SerialNumber: {0}", serialNumber);
				// Substring(0, 10) throws ArgumentOutOfRangeException if the identity is shorter
				// than 10 characters.
				string savedSerialNumber = identity.Substring(0, 10);

				string assigner = Extentions.CreateShortAddressMessage(identity);

				Console.WriteLine("assigner: {0}", assigner);

				S3LMessage assignerRet = SendWithWait(assigner, 500);
				assignerRet.PrintS3LMessage();
			}
		}

		/// <summary>
		/// Tests the pH bits before the ORP bit, so a word with both set, such as 0x05, is classed
		/// as pH. 0x04 alone gives ORP and 0 gives NoProbeAttached.
		/// </summary>
		private ConnectedProbeType GetConnectedProbeType(int value)
		{
			try
			{
				if (DetermineProbe(value, pHprobePTC1000))
				{
					return ConnectedProbeType.pH;
				}
				if (DetermineProbe(value, pHprobeBalco3K))
				{
					return ConnectedProbeType.pH;
				}
				if (DetermineProbe(value, ORPprobe))
				{
					return ConnectedProbeType.ORP;
				}
				return ConnectedProbeType.NoProbeAttached;
			}
			catch (Exception ex)
			{
				logger.Error(ex);
				throw new InvalidOperationException("Invalid data");
			}
		}

		/// <summary>
		/// Tests bit 0x200 (512) of the status word; for example, 0x205 returns true.
		/// </summary>
		private bool ProbeHasSolutionGrid(int status)
		{
			return (status & 0x200) == 0x200;
		}

		/// <summary>
		/// Resets the state machine, reads the status register, and parses the second reply line up
		/// to its first comma as hexadecimal. A missing line, a missing comma or bad hex is logged
		/// and rethrown as InvalidOperationException("Invalid data").
		/// </summary>
		private int GetStatus()
		{
			S3LStateMachineReset();
			string request = "$=>r10062\r";
			S3LMessage infoRet = SendWithWait(request, 500);
			string[] registerValues = Encoding.ASCII.GetString(infoRet.RxData).Split('\r');
			try
			{
				string registerValue = registerValues[1];
				int comaIndex = registerValue.IndexOf(",");
				// Example: a second line "0005,..." gives status 5, which GetConnectedProbeType
				// then classes as pH.
				int status = Convert.ToInt32(registerValue.Substring(0, comaIndex), 16);
				Console.WriteLine("Status: {0}", status);
				return status;
			}
			catch (Exception ex)
			{
				logger.Error(ex);
				throw new InvalidOperationException("Invalid data");
			}
		}

		/// <summary>
		/// True only when every bit of the mask is set in result.
		/// </summary>
		private bool DetermineProbe(int result, byte byteToChek)
		{
			return (result & byteToChek) == byteToChek;
		}

		/// <summary>
		/// Sends "$1,&lt;command&gt;,mfgkey" plus a carriage return, removes the echoed request
		/// from the reply, and converts the rest to T using the thread culture. Command 21, for
		/// example, sends "$1,21,mfgkey\r".
		/// </summary>
		private T ReadPreampParameter2751< T>(int command)
		{
			string request = string.Format("$1,{0},mfgkey{1}", command, (char)13);
			S3LStateMachineReset();
			S3LMessage infoRet = Send(request);
			return (T)Convert.ChangeType(Encoding.ASCII.GetString(infoRet.RxData).Replace(request, null), typeof(T));
		}

		/// <summary>
		/// Sends "$2,&lt;command&gt;,mfgkey,&lt;value&gt;" with the value formatted by
		/// string.Format. The reply is not checked, so a rejected write goes unreported.
		/// </summary>
		private void WritePreampParameter2751< T>(int command, T value)
		{
			string request = string.Format("$2,{0},mfgkey,{1}{2}", command, value, (char)13);
			S3LStateMachineReset();
			S3LMessage infoRet = SendWithWait(request, 100);
		}

		/// <summary>
		/// Same pattern as ReadPreampParameter2751 with the "$8" command, plus a trace of the
		/// cleaned reply.
		/// </summary>
		private T ReadSensorParameter2751< T>(int command)
		{
			string request = string.Format("$8,{0},mfgkey{1}", command, (char)13);
			S3LStateMachineReset();
			S3LMessage reply = Send(request);
			string data = Encoding.ASCII.GetString(reply.RxData).Replace(request, null);
			logger.Trace("{0} | {1}", command, data);
			return (T)Convert.ChangeType(data, typeof(T));
		}
		/// <summary>
		/// Same pattern with the "$4" command.
		/// </summary>
		private T ReadControlParameter2751<T>(int command)
		{
			string request = string.Format("$4,{0},mfgkey{1}", command, (char)13);
			S3LStateMachineReset();
			S3LMessage reply = Send(request);
			return (T)Convert.ChangeType(Encoding.ASCII.GetString(reply.RxData).Replace(request, null), typeof(T));
		}

		/// <summary>
		/// Builds "$=Ar0" followed by the register number, so 1042 becomes "$=Ar01042\r". It strips
		/// the echo, splits on commas and converts only the first field to T; a field that does not
		/// convert throws.
		/// </summary>
		private T ReadSensorParameterShort2751<T>(int register)
		{
			string request = string.Format("$=Ar0{0}{1}", register, (char)13);
			S3LMessage infoRet = SendWithWait(request, 500);
			string[] registerValues = Encoding.ASCII.GetString(infoRet.RxData).Replace(request, null).Split(',');
			logger.Trace("{0} | {1}", register, registerValues[0]);
			return (T)Convert.ChangeType(registerValues[0], typeof(T));
		}

		/// <summary>
		/// Maps one alarm bit to a current-loop setting: for example, ma3_6 = 0x05 and mA4_22 =
		/// 0x02 give mA3_6 for 0x01, mA_22 for 0x02 and Off for 0x08. A bit set in both bytes
		/// throws.
		/// </summary>
		private static S2751.CurrentLoopAlarm DetermineAlarm(byte alarmType, byte ma3_6, byte mA4_22)
		{
			if (((ma3_6 & alarmType) == alarmType) && ((mA4_22 & alarmType) == alarmType))
			{
				throw new InvalidOperationException("3.6mA & 4.22mA cannot both be set");
			}
			if ((ma3_6 & alarmType) == alarmType)
			{
				return S2751.CurrentLoopAlarm.mA3_6;
			}
			if ((mA4_22 & alarmType) == alarmType)
			{
				return S2751.CurrentLoopAlarm.mA_22;
			}

			return S2751.CurrentLoopAlarm.Off;
		}

		/// <summary>
		/// Builds the byte for parameter 25 when mA3_6 is true, or for parameter 26 otherwise. For
		/// example, MissingElectrode and BrokenGlass set to mA3_6 give 0x01 + 0x04 = 0x05 for the
		/// first byte.
		/// </summary>
		private static byte AlarmToByte(S2751 sensor, bool mA3_6)
		{
			byte alarms = 0;
			if (mA3_6)
			{
				// The four condition masks are distinct single bits, so adding them gives the same
				// result as OR-ing them. A condition set to Off lands in neither byte.
				alarms += (sensor.AlarmConditionMissingElectrode == S2751.CurrentLoopAlarm.mA3_6 ? alarmConditionMissingElectrode : (byte)0);
				alarms += (sensor.AlarmConditionElectrodeVoltageOutOfRange == S2751.CurrentLoopAlarm.mA3_6 ? alarmConditionElectrodeVoltageOutOfRange : (byte)0);
				alarms += (sensor.AlarmConditionBrokenGlass == S2751.CurrentLoopAlarm.mA3_6 ? alarmConditionBrokenGlass : (byte)0);
				alarms += (sensor.AlarmConditionHighGlassImpedance == S2751.CurrentLoopAlarm.mA3_6 ? alarmConditionHighGlassImpedance : (byte)0);
			}
			else
			{
				alarms += (sensor.AlarmConditionMissingElectrode == S2751.CurrentLoopAlarm.mA_22 ? alarmConditionMissingElectrode : (byte)0);
				alarms += (sensor.AlarmConditionElectrodeVoltageOutOfRange == S2751.CurrentLoopAlarm.mA_22  ? alarmConditionElectrodeVoltageOutOfRange : (byte)0);
				alarms += (sensor.AlarmConditionBrokenGlass == S2751.CurrentLoopAlarm.mA_22 ? alarmConditionBrokenGlass : (byte)0);
				alarms += (sensor.AlarmConditionHighGlassImpedance == S2751.CurrentLoopAlarm.mA_22 ? alarmConditionHighGlassImpedance : (byte)0);
			}
			return alarms;
		}

		/// <summary>
		/// Reads register "$=&gt;r10061" and requires its second reply line to contain "2751". A
		/// reply without a carriage return throws IndexOutOfRangeException.
		/// </summary>
		private bool Is2751()
		{
			S3LMessage infoRet = SendWithWait("$=>r10061\r", 100);
			string[] data = Encoding.ASCII.GetString(infoRet.RxData).Split('\r');
			return data[1].Contains("2751");
		}

		/// <summary>
		/// Pure computation matching Save_pH1stPointCalibrationEx, with the register values passed
		/// in and no device traffic. Example: slope 1, intercept 0.1, measured 6.8 and entered 7.0
		/// give NewYIntercept 0.3.
		/// </summary>
		public static CalibrationResult pH_OnePointCal(float enteredpH1, float measuredpH1, float register01043Value, float register01042Value)
		{
			float oldSlope = register01043Value;
			float oldYIntercept = register01042Value;

			float offset = YInterceptToOffset(oldSlope, oldYIntercept);
			float uncalibratedpH = (measuredpH1 - oldYIntercept) / oldSlope;
			float newYIntercept = (enteredpH1 - uncalibratedpH * oldSlope);
			return new CalibrationResult(CalibrationType.OnePoint)
			{
				oldSlope = oldSlope,
				OldYIntercept = oldYIntercept,
				oldOffset = offset,
				NewYIntercept = newYIntercept
			};
		}
		/// <summary>
		/// Pure computation matching Save_pH2ndPointCalibrationEx2 without its spacing or
		/// slope-range checks, so equal uncalibrated readings yield an infinite or NaN slope.
		/// OldOffset is set to NaN for two-point results.
		/// </summary>
		public static CalibrationResult pH_TwoPointCal(float enteredpH1, float measuredpH1, float enteredpH2, float measuredpH2, float register01043Value, float register01042Value)
		{

			float oldSlope = register01043Value;
			float oldYIntercept = register01042Value;
			float uncalibratedpH1 = (measuredpH1 - oldYIntercept) / oldSlope;
			float uncalibratedpH2 = (measuredpH2 - oldYIntercept) / oldSlope;
			float newYIntercept = (enteredpH1 - uncalibratedpH1 * oldSlope);
			float uncalpHDifference = uncalibratedpH2 - uncalibratedpH1;
			float newSlope = (enteredpH2 - enteredpH1) / uncalpHDifference;
			newYIntercept = (enteredpH2 - newSlope * uncalibratedpH2);
			return new CalibrationResult(CalibrationType.TwoPoint)
			{
				oldSlope = oldSlope,
				OldYIntercept = oldYIntercept,
				oldOffset = float.NaN,
				NewYIntercept = newYIntercept,
				newSlope = newSlope
			};
		}
	}
}
