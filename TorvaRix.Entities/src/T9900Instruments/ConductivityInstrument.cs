/*
 * Holds the configuration of a conductivity instrument as properties that validate their input,
 * and tags each property with a T9900ParameterMapper parameter number. The constructor assigns
 * every default through the property setters, so each default must pass the same checks as later
 * assignments. Each loop's setpoint setters choose their range from that loop's source field at
 * the moment of assignment, so a loop's source must be set before its setpoints. Text settings
 * share one rule: null or empty is accepted, and anything else must be at most 13 characters with
 * no period.
 */
using System;
using TorvaRix.Entities;

namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class ConductivityInstrument : T9900Instrument
	{

		/// <summary>
		/// These fields back the overridden Loop1Source, Loop2Source and Loop3Source properties,
		/// and the setpoint setters read them directly: 0 selects the range 0 to 99999, and any
		/// other value selects -99 to 350.
		/// </summary>
		int loop1Source;
		int loop2Source;
		int loop3Source;
		string customLabel;
		string calibrationDate;
		float customCellConstant;
		float temperatureCompensationPercent;
		float tdsFactor;

		public ConductivityInstrument()
			: base(MSInstrumentType.Conductivity)
		{
			// The sources are assigned before the setpoints so that the range checks see source 0.
			// The label default is exactly 13 characters, which is the most the label setter
			// allows.
			CustomLabel = " COND/RES    ";
			CalibrationDate = "10-20-2011 --";
			CalibrationSlope = 1;
			CustomCellConstant = 1.0f;
			TemperatureCompensationPercent = 2.0f;
			TDSFactor = 0.5f;
			Loop1Source = 0;
			Loop2Source = 0;
			Loop3Source = 0;
			Loop4maSetPoint = 0.0f;
			Loop20maSetPoint = 100.0f;
			Loop2_4mASetpoint = 0.0f;
			Loop2_20mASetpoint = 100.0f;
			Loop3_4mASetpoint = 0.0f;
			Loop3_20mASetpoint = 100.0f;
			BarGraphMaximum = 100.0f;
			BarGraphMinimum = 0.0f;
		}

		/// <summary>
		/// The bounds are inclusive and are chosen when the value is assigned. With loop1Source 0,
		/// 500 is stored. With loop1Source 1 the same 500 is above 350, so it throws
		/// ArgumentException and the previous value stays.
		/// </summary>
		[T9900ParameterMapper(Parameter = 6)]
		public override float Loop4maSetPoint
		{
			get
			{
				return loop4maSetPoint;
			}

			set
			{
				if (loop1Source == 0)
				{
					if (value < 0.0f || value > 99999)
						throw new System.ArgumentException("Loop1_4maSetPoint");
				}
				else
				{
					if (value < -99.0f || value > 350.0f)
						throw new System.ArgumentException("Loop1_4maSetPoint");
				}
				loop4maSetPoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 7)]
		public override float Loop20maSetPoint
		{
			get
			{
				return loop20maSetPoint;
			}

			set
			{
				if (loop1Source == 0)
				{
					if (value < 0.0f || value > 99999)
						throw new System.ArgumentException("Loop1_20maSetPoint");
				}
				else
				{
					if (value < -99.0f || value > 350.0f)
						throw new System.ArgumentException("Loop1_20maSetPoint");
				}
				loop20maSetPoint = value;
			}
		}

		/// <summary>
		/// Setting the source does not recheck the loop 1 setpoints already stored; only later
		/// assignments use the new range.
		/// </summary>
		[T9900ParameterMapper(Parameter = 12)]
		public override int Loop1Source
		{
			get
			{
				return loop1Source;
			}

			set
			{
				loop1Source = value;
			}
		}

		/// <summary>
		/// Uses the same two-range rule as Loop4maSetPoint, keyed on loop2Source.
		/// </summary>
		[T9900ParameterMapper(Parameter = 200)]
		public override float Loop2_4mASetpoint
		{
			get
			{
				return loop2_4mASetpoint;
			}

			set
			{
				if (loop2Source == 0)
				{
					if (value < 0.0 || value > 99999.0)
						throw new System.ArgumentException("Loop2_4maSetPoint");
				}
				else
				{
					if (value < -99.0f || value > 350.0f)
						throw new System.ArgumentException("Loop2_4maSetPoint");
				}
				loop2_4mASetpoint = value;
			}
		}


		[T9900ParameterMapper(Parameter = 201)]
		public override float Loop2_20mASetpoint
		{
			get
			{
				return loop2_20mASetpoint;
			}

			set
			{
				if (loop2Source == 0)
				{
					if (value < 0.0 || value > 99999)
						throw new System.ArgumentException("Loop2_20maSetPoint");
				}
				else
				{
					if (value < -99.0f || value > 350.0f)
						throw new System.ArgumentException("Loop2_20maSetPoint");
				}
				loop2_20mASetpoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 206)]
		public override int Loop2Source
		{
			get
			{
				return loop2Source;
			}

			set
			{
				loop2Source = value;
			}
		}

		/// <summary>
		/// Uses the same two-range rule, keyed on loop3Source.
		/// </summary>
		[T9900ParameterMapper(Parameter = 207)]
		public override float Loop3_4mASetpoint
		{
			get
			{
				return loop3_4mASetpoint;
			}

			set
			{
				if (loop3Source == 0)
				{
					if (value < 0.0 || value > 99999)
						throw new System.ArgumentException("Loop3_4maSetPoint");
				}
				else
				{
					if (value < -99.0f || value > 350.0f)
						throw new System.ArgumentException("Loop3_4maSetPoint");
				}

				loop3_4mASetpoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 208)]
		public override float Loop3_20mASetpoint
		{
			get
			{
				return loop3_20mASetpoint;
			}

			set
			{
				if (loop3Source == 0)
				{
					if (value < 0.0 || value > 99999)
						throw new System.ArgumentException("Loop3_20maSetPoint");
				}
				else
				{
					if (value < -99.0f || value > 350.0)
						throw new System.ArgumentException("Loop3_20maSetPoint");
				}
				loop3_20mASetpoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 213)]
		public override int Loop3Source
		{
			get
			{
				return loop3Source;
			}

			set
			{
				loop3Source = value;
			}
		}

		/// <summary>
		/// The bar graph limits accept 0 to 99999 inclusive, whatever the loop sources are.
		/// </summary>
		[T9900ParameterMapper(Parameter = 15)]
		public override float BarGraphMinimum
		{
			get
			{
				return barGraphMinimum;
			}

			set
			{
				if (value < 0 || value > 99999)
					throw new System.ArgumentException("BarGraphMinimum");
				barGraphMinimum = value;
			}
		}

		[T9900ParameterMapper(Parameter = 16)]
		public override float BarGraphMaximum
		{
			get
			{
				return barGraphMaximum;
			}

			set
			{
				if (value < 0 || value > 99999)
					throw new System.ArgumentException("BarGraphMaximum");
				barGraphMaximum = value;
			}
		}

		/// <summary>
		/// Null or empty is stored unchecked. Any other label must be at most 13 characters and
		/// contain no period.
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
		/// Follows the same 13-character, no-period rule as CustomLabel.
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
		/// The calibration slope and the temperature offset are stored with no range check.
		/// </summary>
		[T9900ParameterMapper(Parameter = 62)]
		public int CalibrationSlope
		{ get; set; }

		[T9900ParameterMapper(Parameter = 63)]
		public int CalibrationTempOffset
		{ get; set; }

		/// <summary>
		/// Accepts 0 to 99999.9 inclusive; the default is 1.0.
		/// </summary>
		[T9900ParameterMapper(Parameter = 64)]
		public float CustomCellConstant
		{
			get
			{
				return customCellConstant;
			}

			set
			{
				if (value < 0.0f || value > 99999.9)
					throw new System.ArgumentException("CustomCellConstant");
				customCellConstant = value;
			}
		}

		/// <summary>
		/// Accepts 0 to 9.99 inclusive. A rejected value throws and keeps the previous percentage.
		/// </summary>
		[T9900ParameterMapper(Parameter = 65)]
		public float TemperatureCompensationPercent
		{
			get
			{
				return temperatureCompensationPercent;
			}

			set
			{
				if (value < 0.0f || value > 9.99)
					throw new System.ArgumentException("TemperatureCompensationPercent");
				else
					temperatureCompensationPercent = value;
			}
		}


		/// <summary>
		/// Accepts 0.01 to 1.50 inclusive, so zero is rejected here, unlike the cell constant and
		/// the compensation percentage.
		/// </summary>
		[T9900ParameterMapper(Parameter = 66)]
		public float TDSFactor
		{
			get
			{
				return tdsFactor;
			}

			set
			{
				if (value < 0.01f || value > 1.50)
					throw new System.ArgumentException("TDSFactor");
				else
					tdsFactor = value;
			}
		}

		/// <summary>
		/// The enum-typed settings from here on are stored without any check.
		/// </summary>
		[T9900ParameterMapper(Parameter = 84)]
		public ConductivityUnits ConductivityUnits
		{ get; set; }

		[T9900ParameterMapper(Parameter = 85)]
		public TemperatureUnits TemperatureUnits
		{ get; set; }

		[T9900ParameterMapper(Parameter = 86)]
		public OffOn AutorangeSelection //86 COND AUTORANGE
		{ get; set; }

		[T9900ParameterMapper(Parameter = 89)]
		public Average Average //89 COND AVERAGE
		{ get; set; }

		[T9900ParameterMapper(Parameter = 90)]
		public CellConstantSelection CellConstant  // 90 COND CELL CONSTANT
		{ get; set; }

		[T9900ParameterMapper(Parameter = 91)]
		public TemperatureCompensation TemperatureCompensation //91 COND T-COMP
		{ get; set; }
	}
}
