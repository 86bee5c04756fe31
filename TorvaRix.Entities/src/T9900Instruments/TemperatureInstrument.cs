/*
 * Holds the temperature instrument's settings, each tagged with a T9900ParameterMapper parameter
 * number. Every numeric range setter, covering the three loops' 4 mA and 20 mA setpoints and the
 * bar graph limits, accepts -99 to 350 inclusive. These checks do not depend on any source
 * setting, so the order of assignment does not matter. The label and calibration date are limited
 * to 13 characters with no period. The remaining members are stored without checks.
 */
using System;
using System.Linq;

namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class TemperatureInstrument : T9900Instrument
	{
		private string customLabel;
		private string calibrationDate;

		/// <summary>
		/// Defaults pass through the validating setters. The label and date defaults are each
		/// exactly 13 characters, the most those setters allow, so a longer default would throw on
		/// construction.
		/// </summary>
		public TemperatureInstrument()
			: base(MSInstrumentType.Temperature)
		{
			CustomLabel = " TEMPERATURE ";
			CalibrationDate = "10-20-2011 --";
			CalibrationOffset = 0;
		}

		#region OLED Configuration

		[T9900ParameterMapper(Parameter = 6)]
		public override float Loop4maSetPoint
		{
			get
			{
				return loop4maSetPoint;
			}
			set
			{
				// Example: -99 and 350 are stored, while -99.5 or 350.1 throws ArgumentException
				// and leaves the previous setpoint.
				if (value < -99 || value > 350)
					throw new ArgumentException("Loop4maSetPoint");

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
				if (value < -99 || value > 350)
					throw new ArgumentException("Loop20maSetPoint");

				loop20maSetPoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 15)]
		public override float BarGraphMinimum
		{
			get
			{
				return barGraphMinimum;
			}
			set
			{
				// Minimum and maximum are each checked alone, so a minimum above the maximum is
				// accepted.
				if (value < -99 || value > 350)
					throw new ArgumentException("BarGraphMinimum");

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
				if (value < -99 || value > 350)
					throw new ArgumentException("BarGraphMaximum");

				barGraphMaximum = value;
			}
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
				// Null and empty strings skip both checks and are stored as given. A 14-character
				// string, or any string containing a period, throws and keeps the previous label.
				if (!String.IsNullOrEmpty(value))
				{
					if (value.Length > 13 || value.Contains("."))
						throw new ArgumentException("CustomLabel");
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
				// Same rule as CustomLabel: null or empty is stored, otherwise at most 13
				// characters and no period.
				if (!String.IsNullOrEmpty(value))
				{
					if (value.Length > 13 || value.Contains("."))
						throw new ArgumentException("CalibrationDate");
				}

				calibrationDate = value;
			}
		}

		/// <summary>
		/// The offset has no range check.
		/// </summary>
		[T9900ParameterMapper(Parameter = 62)]
		public int CalibrationOffset { get; set; }

		[T9900ParameterMapper(Parameter = 63)]
		public TemperatureUnits TemperatureUnit { get; set; }

		[T9900ParameterMapper(Parameter = 64)]
		public Average Average { get; set; }

		#endregion

		[T9900ParameterMapper(Parameter = 200)]
		public override float Loop2_4mASetpoint
		{
			get
			{
				return loop2_4mASetpoint;
			}
			set
			{
				// Loops 2 and 3 reuse the fixed -99 to 350 range for both setpoints.
				if (value < -99 || value > 350)
					throw new ArgumentException("loop2_4mASetpoint");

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
				if (value < -99 || value > 350)
					throw new ArgumentException("loop2_20mASetpoint");

				loop2_20mASetpoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 207)]
		public override float Loop3_4mASetpoint
		{
			get
			{
				return loop3_4mASetpoint;
			}
			set
			{
				if (value < -99 || value > 350)
					throw new ArgumentException("loop3_4mASetpoint");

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
				if (value < -99 || value > 350)
					throw new ArgumentException("loop3_20mASetpoint");

				loop3_20mASetpoint = value;
			}
		}
	}
}
