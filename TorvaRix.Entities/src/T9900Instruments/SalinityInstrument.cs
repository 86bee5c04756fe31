/*
 * Holds the salinity instrument's settings, each tagged with a T9900ParameterMapper parameter
 * number, and range-checks numeric values in setters before storing them. Each of the three analog
 * loops has a source value and a pair of 4 mA and 20 mA setpoints. When that loop's source is 0, a
 * setpoint must lie in 0 to 100; otherwise it must lie in -99 to 350, both bounds inclusive. The
 * source is read only at the moment a setpoint is assigned, so assign the source first. The
 * constructor sets its defaults through these same setters.
 */
using System;

namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class SalinityInstrument : T9900Instrument
	{
		private int loop1Source;
		private float customCellConstant;
		private float temperatureCompensationPercent;
		private int loop2Source;
		private int loop3Source;

		/// <summary>
		/// Runs while every loop source is still 0, so all six setpoints face the 0 to 100 check.
		/// The value 80 passes, but a default above 100 would throw during construction. The 50
		/// cell constant and 2.00 percent defaults sit inside their ranges.
		/// </summary>
		public SalinityInstrument()
			: base(MSInstrumentType.Salinity)
		{
			Loop4maSetPoint = 0;
			Loop20maSetPoint = 80;
			Loop2_4mASetpoint = 0;
			Loop2_20mASetpoint = 80;
			Loop3_4mASetpoint = 0;
			Loop3_20mASetpoint = 80;
			CustomCellConstant = 50;
			CustomLabel = "  Salinity   ";
			TemperatureCompensationPercent = 2.00f;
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
				// Example: with Loop1Source 0, assigning -5 throws ArgumentException and the old
				// value stays; after Loop1Source is set to 1, the same -5 is stored.
				if (loop1Source == 0)
				{
					if (value < 0 || value > 100)
						throw new ArgumentException("Loop1_4maSetPoint");
				}
				else if (value < -99 || value > 350)
					throw new ArgumentException("Loop1_4maSetPoint");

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
				// Same rule as Loop4maSetPoint. No check compares the 4 mA value against the 20 mA
				// value.
				if (loop1Source == 0)
				{
					if (value < 0 || value > 100)
						throw new ArgumentException("Loop1_20maSetPoint");
				}
				else
				{
					if (value < -99 || value > 350)
						throw new ArgumentException("Loop1_20maSetPoint");
				}

				loop20maSetPoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 12)]
		public override int Loop1Source
		{
			// Stored unchecked, and assigning it does not recheck the loop 1 setpoints already
			// stored against the new range.
			get { return loop1Source; }
			set { loop1Source = value; }
		}

		/// <summary>
		/// Unlike the temperature instrument, the label, date, slope and offset here accept any
		/// value without checks.
		/// </summary>
		[T9900ParameterMapper(Parameter = 60)]
		public string CustomLabel { get; set; }


		[T9900ParameterMapper(Parameter = 61)]
		public string CalibrationDate { get; set; }

		[T9900ParameterMapper(Parameter = 62)]
		public int CalibrationSlope { get; set; }

		[T9900ParameterMapper(Parameter = 63)]
		public int CalibrationOffset { get; set; }

		[T9900ParameterMapper(Parameter = 64)]
		public float CustomCellConstant
		{
			get
			{
				return customCellConstant;
			}
			set
			{
				// Accepts 0 through 99999.9 inclusive; the float is widened to double for the
				// comparison.
				if (value < 0 || value > 99999.9)
					throw new ArgumentException("customCellConstant");

				customCellConstant = value;
			}
		}

		[T9900ParameterMapper(Parameter = 65)]
		public float TemperatureCompensationPercent
		{
			get { return temperatureCompensationPercent; }
			set
			{
				// Accepts 0 through 9.99 inclusive; a rejected value throws and leaves the
				// previous percentage in place.
				if (value < 0 || value > 9.99)
					throw new ArgumentException("TemperatureCompensationPercent");

				temperatureCompensationPercent = value;
			}
		}

		[T9900ParameterMapper(Parameter = 66)]
		public TemperatureUnits TemperatureUnit { get; set; }

		[T9900ParameterMapper(Parameter = 67)]
		public Average Average { get; set; }

		[T9900ParameterMapper(Parameter = 68)]
		public SalinityCellConstantSelection CellConstant { get; set; }


		[T9900ParameterMapper(Parameter = 69)]
		public SalinityTemperatureCompensation TemperatureCompensationType { get; set; }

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
				// Loop 2 follows the loop 1 rule, keyed on Loop2Source as it stands when this
				// setter runs.
				if (loop2Source == 0)
				{
					if (value < 0 || value > 100)
						throw new ArgumentException("Loop2_4maSetPoint");
				}
				else if (value < -99 || value > 350)
					throw new ArgumentException("Loop2_4maSetPoint");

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
					if (value < 0 || value > 100)
						throw new ArgumentException("Loop2_20maSetPoint");
				}
				else
				{
					if (value < -99 || value > 350)
						throw new ArgumentException("Loop2_20maSetPoint");
				}

				loop2_20mASetpoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 206)]
		public override int Loop2Source
		{
			// Assigning a new source leaves stored loop 2 setpoints unchanged and unchecked.
			get { return loop2Source; }
			set { loop2Source = value; }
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
				// Loop 3 applies the same two ranges, keyed on Loop3Source at assignment time.
				if (loop3Source == 0)
				{
					if (value < 0 || value > 100)
						throw new ArgumentException("Loop2_4maSetPoint");
				}
				else if (value < -99 || value > 350)
					throw new ArgumentException("Loop2_4maSetPoint");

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
					if (value < 0 || value > 100)
						throw new ArgumentException("Loop2_20maSetPoint");
				}
				else if (value < -99 || value > 350)
					throw new ArgumentException("Loop2_20maSetPoint");

				loop3_20mASetpoint = value;
			}
		}

		[T9900ParameterMapper(Parameter = 213)]
		public override int Loop3Source
		{
			// Like the other sources, changing it does not revalidate stored loop 3 setpoints.
			get { return loop3Source; }
			set { loop3Source = value; }
		}
	}
}
