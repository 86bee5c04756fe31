/*
 * Holds the configuration of a generic 4-20 mA input: label, calibration date, custom units of up
 * to four characters, calibration slope and offset, and the measurement values assigned to the 4
 * mA and 20 mA ends. Each property is tagged with a T9900ParameterMapper parameter number. The
 * constructor sets the defaults through the setters, so each default passes the same checks as
 * later assignments.
 */
using System;
using TorvaRix.Entities;

namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class GenericInstrument : T9900Instrument
	{
		string customLabel;
		string calibrationDate;
		string customUnits;
		float unitMeasurement4mA;
		float unitMeasurement20mA;


		public GenericInstrument()
			: base(MSInstrumentType.Generic420)
		{
			// The label default is exactly 13 characters, and the units default is exactly four,
			// so both sit at their setters' limits.
			CustomLabel = "4-20 mA INPUT";
			CalibrationDate = "10-20-2011 --";
			CustomUnits = "UNIT";
			CalibrationSlope = 1;
			CalibrationOffset = 0;
			UnitMeasurement4mA = 0.0f;
			UnitMeasurement20mA = 5.0f;

		}

		/// <summary>
		/// Null or empty is stored unchecked; otherwise the label may have at most 13 characters
		/// and no period.
		/// </summary>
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

		/// <summary>
		/// Follows the same rule as CustomLabel.
		/// </summary>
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
		/// Unlike the label, periods are allowed here, and null or empty is stored as it is.
		/// </summary>
		[T9900ParameterMapper(Parameter = 62)]
		public string CustomUnits
		{
			get
			{
				return customUnits;
			}

			set
			{
				//Custom units must be max 4 digits long
				if (!(String.IsNullOrEmpty(value)))
				{
					//Custom units must be max 4 digits long
					if (value.Length > 4)
						throw new System.ArgumentException("CustomUnits");
				}
				customUnits = value;
			}
		}

		/// <summary>
		/// The slope and offset are stored without any range check.
		/// </summary>
		[T9900ParameterMapper(Parameter = 63)]
		public int CalibrationSlope
		{ get; set; }

		[T9900ParameterMapper(Parameter = 64)]
		public int CalibrationOffset
		{ get; set; }

		/// <summary>
		/// Each end is checked only against -9999 to 99999 inclusive, with no check against the
		/// other end.
		/// </summary>
		[T9900ParameterMapper(Parameter = 65)]
		public float UnitMeasurement4mA
		{
			get
			{
				return unitMeasurement4mA;
			}

			set
			{
				if (value < -9999.0f || value > 99999.0f)
					throw new System.ArgumentException("UnitMeasurement4mA");
				unitMeasurement4mA = value;
			}
		}

		[T9900ParameterMapper(Parameter = 66)]
		public float UnitMeasurement20mA
		{
			get
			{
				return unitMeasurement20mA;
			}

			set
			{
				if (value < -9999.0f || value > 99999.0f)
					throw new System.ArgumentException("unitMeasurement20mA");
				unitMeasurement20mA = value;
			}
		}

		[T9900ParameterMapper(Parameter = 67)]
		public Average Average  //Parameter 67
		{ get; set; }

	}
}
