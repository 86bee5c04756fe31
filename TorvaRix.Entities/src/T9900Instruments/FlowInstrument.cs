/*
 * Holds the configuration of a flow instrument as properties that validate their input, each
 * tagged with a T9900ParameterMapper parameter number. The constructor assigns defaults from named
 * constants through the setters, so each default must pass its own setter's check. Labels and
 * totalizer units are limited to 13 characters with no period. Flow units are left-padded to
 * exactly four characters and checked by position. The numeric factors and sensitivity have
 * inclusive ranges.
 */
using System;
using TorvaRix.Entities;

namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class FlowInstrument : T9900Instrument
	{
		/// <summary>
		/// Each default fits its setter: the label is exactly 13 characters, and the flow units
		/// string is already four characters.
		/// </summary>
		const string customLabelString = "     FLOW    ";
		const string calibrationDateString = "10-20-2011 --";
		const string flowUnitsString = " GPM";
		const string totalizerUnitsString = "GALLONS";  //No decimals or periods allowed.

        /// <summary>
        /// These defaults are shared by all three loops, giving each loop the range 0 to 100.
        /// </summary>
        const float default4mA = 0.0f;
        const float default20mA = 100.0f;

		string customLabel;
		string calibrationDate;
		string flowUnits;
		string totalizerUnits;
		float kFactor;
		float totalizerFactor;
		float sensitivity;

		public FlowInstrument()
			: base(MSInstrumentType.Flow)
		{
			CustomLabel = customLabelString;
			CalibrationDate = calibrationDateString;
			FlowUnits = flowUnitsString;
			TotalizerUnits = totalizerUnitsString;
			KFactor = 60.0f;
			TotalizerFactor = 1.0f;
			Sensitivity = 100.0f;
			Loop4maSetPoint = default4mA;
			Loop20maSetPoint = default20mA;
            Loop2_4mASetpoint = default4mA;
            Loop2_20mASetpoint = default20mA;
			Loop3_4mASetpoint = default4mA;
            Loop3_20mASetpoint = default20mA;
        }

		[T9900ParameterMapper(Parameter = 60)]
		public string CustomLabel
		{
			get
			{
				return customLabel;
			}

			set
			{
				if (!(String.IsNullOrEmpty(value)))
				{
					if ((value.Length > 13) || value.Contains("."))
						throw new System.ArgumentException("CustomLabel");
				}
				customLabel = value;
			}
		}

		[T9900ParameterMapper(Parameter = 61)]
		public string CalibrationDate
		{
			get
			{
				return calibrationDate;
			}

			set
			{
				if (!(String.IsNullOrEmpty(value)))
				{
					if ((value.Length > 13) || value.Contains("."))
						throw new System.ArgumentException("CalibrationDate");
				}
				calibrationDate = value;
			}
		}

		/// <summary>
		/// Padding turns a shorter entry into four characters, so "GPM" becomes " GPM". An entry
		/// longer than four keeps its length and throws. The fourth and third characters must
		/// appear in flowUnits4thPosition and flowUnits3rdPosition, and the first two are not
		/// checked. The padded string is what gets stored.
		/// </summary>
		[T9900ParameterMapper(Parameter = 62)]
		public string FlowUnits
		{
			get
			{
				return flowUnits;
			}

			set
			{
                //Units are left padded if the length is shorter then 4, since a "" is an acceptable entry
                string u = value.PadLeft(4);
				if (String.IsNullOrEmpty(u) || (u.Length != 4))
				{
					throw new System.ArgumentException("flowUnits");
				}
				if (!(flowUnits4thPosition.Contains(u[3])))
				{
					throw new System.ArgumentException("flowUnits");
				}
				if (!(flowUnits3rdPosition.Contains(u[2])))
				{
					throw new System.ArgumentException("flowUnits");
				}
				flowUnits = u;
			}
		}

		/// <summary>
		/// Follows the same 13-character, no-period rule as CustomLabel.
		/// </summary>
		[T9900ParameterMapper(Parameter = 63)]
		public string TotalizerUnits
		{
			get
			{
				return totalizerUnits;
			}

			set
			{
				if (!(String.IsNullOrEmpty(value)))
				{
					if ((value.Length > 13) || value.Contains("."))
						throw new System.ArgumentException("totalizerUnits");
				}
				totalizerUnits = value;
			}
		}

		/// <summary>
		/// KFactor and TotalizerFactor both accept 0.0001 to 9999999 inclusive, so zero or negative
		/// factors throw.
		/// </summary>
		[T9900ParameterMapper(Parameter = 64)]
		public float KFactor
		{
			get
			{
				return kFactor;
			}

			set
			{
				if (value < 0.0001 || value > 9999999.0f)
					throw new System.ArgumentException("KFactor");
				kFactor = value;
			}
		}

		[T9900ParameterMapper(Parameter = 65)]
		public float TotalizerFactor
		{
			get
			{
				return totalizerFactor;
			}

			set
			{
				if (value < 0.0001 || value > 9999999.0f)
					throw new System.ArgumentException("TotalizerFactor");
				totalizerFactor = value;
			}
		}

		/// <summary>
		/// Unlike the factors, sensitivity may be negative, from -9999 to 9999 inclusive.
		/// </summary>
		[T9900ParameterMapper(Parameter = 67)]
		public float Sensitivity
		{
			get
			{
				return sensitivity;
			}

			set
			{
				if (value < -9999.0 || value > 9999.0)
					throw new System.ArgumentException("sensitivity");
				sensitivity = value;
			}
		}

		/// <summary>
		/// The enum settings from here on are stored without checks.
		/// </summary>
		[T9900ParameterMapper(Parameter = 68)]
		public Average Filter   //Parameter 68 
		{ get; set; }

		[T9900ParameterMapper(Parameter = 69)]
		public FlowTotalLock TotalLock  //Parameter 69
		{ get; set; }

		[T9900ParameterMapper(Parameter = 70)]
		public FlowCalibrationMethod CalibrationMethod  //Parameter 70
		{ get; set; }

		[T9900ParameterMapper(Parameter = 71)]
		public FlowSensorType SensorType    //Parameter 71
		{ get; set; }

		[T9900ParameterMapper(Parameter = 72)]
		public HARTSecondarySource HARTSecondarySource    //Parameter 72
		{ get; set; }
	}
}
