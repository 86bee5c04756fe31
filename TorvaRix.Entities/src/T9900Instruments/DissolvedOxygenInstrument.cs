/*
 * Holds the configuration of a dissolved oxygen instrument as properties that validate their
 * input, each tagged with a T9900ParameterMapper parameter number. Most numeric checks depend on
 * shared state. The bar graph limits and loop setpoints read DissolvedOxygenMeasurementUnit to
 * pick their range: PPM gives 0 to 50, PercentSaturation 0 to 200 and TORR 0 to maxTORR. A loop
 * setpoint uses that unit range only when its loop source is 0; any other source fixes it at -99
 * to 350. The unit and the sources are read only at assignment time, so they must be set before
 * the values that depend on them.
 */
using System;


namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class DissolvedOxygenInstrument : T9900Instrument
	{
		/// <summary>
		/// This is the upper bound for every TORR check, used by both bar graph limits and all
		/// source-0 loop setpoints.
		/// </summary>
		const float maxTORR = 1000;
		string customLabel;
		string calibrationDate;
		int calibrationSlope;
		int calibrationOffset;
		float salinity;
		float barometricPressure;

		/// <summary>
		/// Only loops 2 and 3 have source fields here; loop 1 uses the inherited Loop1Source
		/// property.
		/// </summary>
		int loop2Source;
		int loop3Source;

		public DissolvedOxygenInstrument()
			:base(MSInstrumentType.DissolvedOxygen)
		{
			// The unit is set to PPM before any setpoint, because each setpoint setter switches on
			// it; the 20.0 upper defaults then fall inside 0 to 50. The barometric default of
			// 1013.2 lies inside its 506.62 to 1114.7 range.
			CustomLabel = "DISSOLVED O2";
			DissolvedOxygenMeasurementUnit = DissolvedOxygenMeasurementUnit.PPM;
			Loop1Source = 0;
			Loop2Source = 0;
			Loop3Source = 0;
			Loop4maSetPoint = 0.0f;
			Loop20maSetPoint = 20.0f;
			Loop2_4mASetpoint = 0.0f;
			Loop2_20mASetpoint = 20.0f;
			Loop3_4mASetpoint = 0.0f;
			Loop3_20mASetpoint = 20.0f;
			Salinity = 0.0f;
			BarometricPressure = 1013.2f;
			TemperatureUnit = TemperatureUnits.Celsius;

		}


		/// <summary>
		/// The bounds are inclusive and follow the current unit. For example, 120 throws under PPM
		/// but is stored under PercentSaturation. A unit value outside the three cases throws
		/// InvalidOperationException, not ArgumentException.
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
				switch (DissolvedOxygenMeasurementUnit)
				{
					case DissolvedOxygenMeasurementUnit.PPM:
						if (value < 0.0f || value > 50.00)
							throw new System.ArgumentException("BarGraphMinimum");
						break;
					case DissolvedOxygenMeasurementUnit.PercentSaturation:
						if (value < 0.0f || value > 200.0f)
							throw new System.ArgumentException("BarGraphMinimum");
						break;
					case DissolvedOxygenMeasurementUnit.TORR:
						if (value < 0.0f || value > maxTORR)
							throw new System.ArgumentException("BarGraphMinimum");
						break;
					default:
						throw new System.InvalidOperationException();
				}
				barGraphMinimum = value;
			}
		}

		/// <summary>
		/// Uses the same unit-dependent ranges as BarGraphMinimum.
		/// </summary>
		[T9900ParameterMapper(Parameter = 16)]
		public override float BarGraphMaximum
		{
			get
			{
				return barGraphMaximum;
			}

			set
			{
				switch (DissolvedOxygenMeasurementUnit)
				{
					case DissolvedOxygenMeasurementUnit.PPM:
						if (value < 0.0f || value > 50.00)
							throw new System.ArgumentException("BarGraphMaximum");
						break;
					case DissolvedOxygenMeasurementUnit.PercentSaturation:
						if (value < 0.0f || value > 200.0f)
							throw new System.ArgumentException("BarGraphMaximum");
						break;
					case DissolvedOxygenMeasurementUnit.TORR:
						if (value < 0.0f || value > maxTORR)
							throw new System.ArgumentException("BarGraphMaximum");
						break;
					default:
						throw new System.InvalidOperationException();
				}
				barGraphMaximum = value;
			}
		}

		/// <summary>
		/// Null or empty is stored unchecked. Otherwise the label may have at most 13 characters
		/// and no period; the default has 12.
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
		/// Only 0 and 1 are accepted; any other integer throws ArgumentException.
		/// </summary>
		[T9900ParameterMapper(Parameter = 62)]
		public int CalibrationSlope
		{
			get
			{
				return calibrationSlope;
			}

			set
			{
				if (value < 0 || value > 1)
					throw new System.ArgumentException("CalibrationSlope");
				calibrationSlope = value;
			}
		}

		/// <summary>
		/// Like CalibrationSlope, this is limited to 0 or 1.
		/// </summary>
		[T9900ParameterMapper(Parameter = 63)]
		public int CalibrationOffset
		{
			get
			{
				return calibrationOffset;
			}

			set
			{
				if (value < 0 || value > 1)
					throw new System.ArgumentException("CalibrationOffset");
				calibrationOffset = value;
			}
		}

		/// <summary>
		/// Accepts 0 to 42 inclusive; the default of 0 sits on the lower bound.
		/// </summary>
		[T9900ParameterMapper(Parameter = 64)]
		public float Salinity
		{
			get
			{
				return salinity;
			}

			set
			{
				if (value < 0.0f || value > 42.00f)
					throw new System.ArgumentException("Salinity");
				salinity = value;

			}
		}

		/// <summary>
		/// Accepts 506.62 to 1114.7 inclusive, so zero or negative pressures throw.
		/// </summary>
		[T9900ParameterMapper(Parameter = 65)]
		public float BarometricPressure
		{
			get
			{
				return barometricPressure;
			}

			set
			{
				if (value < 506.62f || value > 1114.7f)
					throw new System.ArgumentException("BarometricPressure");
				barometricPressure = value;

			}
		}

		/// <summary>
		/// Changing the unit does not recheck stored bar graph limits or setpoints; the new unit
		/// governs only later assignments.
		/// </summary>
		[T9900ParameterMapper(Parameter = 66)]
		public DissolvedOxygenMeasurementUnit DissolvedOxygenMeasurementUnit
		{ get; set; }

		//67 D.O. TEMP UNITS
		[T9900ParameterMapper(Parameter = 67)]
		public TemperatureUnits TemperatureUnit
		{ get; set; }

		[T9900ParameterMapper(Parameter = 68)]
		public Average Average
		{ get; set; }

		/// <summary>
		/// With Loop1Source 0 the range follows the unit, as for the bar graph. With any other
		/// source it is -99 to 350 whatever the unit is. For example, under TORR with source 0, 800
		/// is stored; with source 2, 800 throws.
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
				if (Loop1Source == 0)
				{
					switch (DissolvedOxygenMeasurementUnit)
					{
						case DissolvedOxygenMeasurementUnit.PPM:
							if (value < 0.0f || value > 50.00)
								throw new System.ArgumentException("Loop4maSetPoint");
							break;
						case DissolvedOxygenMeasurementUnit.PercentSaturation:
							if (value < 0.0f || value > 200.0f)
								throw new System.ArgumentException("Loop4maSetPoint");
							break;
						case DissolvedOxygenMeasurementUnit.TORR:
							if (value < 0.0f || value > maxTORR)
								throw new System.ArgumentException("Loop4maSetPoint");
							break;
						default:
							throw new System.InvalidOperationException();
					}
					loop4maSetPoint = value;
				}
				else
				{
					if (value < -99 || value > 350.0)
						throw new System.ArgumentException("Loop4maSetPoint");
					loop4maSetPoint = value;
				}
                System.Console.WriteLine("Value: {0}", value);

            }
        }
		/// <summary>
		/// Uses the same source- and unit-dependent rule as Loop4maSetPoint.
		/// </summary>
		[T9900ParameterMapper(Parameter = 7)]
		public override float Loop20maSetPoint
		{
			get
			{
				return loop20maSetPoint;
			}

			set
			{
				if (Loop1Source == 0)
				{
					switch (DissolvedOxygenMeasurementUnit)
					{
						case DissolvedOxygenMeasurementUnit.PPM:
							if (value < 0.0f || value > 50.00)
								throw new System.ArgumentException("Loop20maSetPoint");
							break;
						case DissolvedOxygenMeasurementUnit.PercentSaturation:
							if (value < 0.0f || value > 200.0f)
								throw new System.ArgumentException("Loop20maSetPoint");
							break;
						case DissolvedOxygenMeasurementUnit.TORR:
							if (value < 0.0f || value > maxTORR)
								throw new System.ArgumentException("Loop20maSetPoint");
							break;
						default:
							throw new System.InvalidOperationException();
					}
					loop20maSetPoint = value;
				}
				else
				{
					if (value < -99 || value > 350.0)
						throw new System.ArgumentException("Loop20maSetPoint");
					loop20maSetPoint = value;
				}

			}
		}

		/// <summary>
		/// Setting the loop 2 source does not revalidate the loop 2 setpoints already stored.
		/// </summary>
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
		/// Reads Loop2Source through its property and applies the loop 1 rule to loop 2: the unit
		/// ranges when the source is 0, otherwise -99 to 350.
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
				if (Loop2Source == 0)
				{
					switch (DissolvedOxygenMeasurementUnit)
					{
						case DissolvedOxygenMeasurementUnit.PPM:
							if (value < 0.0f || value > 50.00)
								throw new System.ArgumentException("Loop2_4mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.PercentSaturation:
							if (value < 0.0f || value > 200.0f)
								throw new System.ArgumentException("Loop2_4mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.TORR:
							if (value < 0.0f || value > maxTORR)
								throw new System.ArgumentException("Loop2_4mASetpoint");
							break;
						default:
							throw new System.InvalidOperationException();
					}
					loop2_4mASetpoint = value;

				}
				else
				{
                    if (value < -99 || value > 350.0)
						throw new System.ArgumentException("Loop2_4mASetpoint");
					loop2_4mASetpoint = value;
				}

			}
		}

		/// <summary>
		/// Uses the same rule as Loop2_4mASetpoint.
		/// </summary>
		[T9900ParameterMapper(Parameter = 201)]
		public override float Loop2_20mASetpoint
		{
			get
			{
				return loop2_20mASetpoint;
			}

			set
			{
				if (Loop2Source == 0)
				{
					switch (DissolvedOxygenMeasurementUnit)
					{
						case DissolvedOxygenMeasurementUnit.PPM:
							if (value < 0.0f || value > 50.00)
								throw new System.ArgumentException("Loop2_20mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.PercentSaturation:
							if (value < 0.0f || value > 200.0f)
								throw new System.ArgumentException("Loop2_20mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.TORR:
							if (value < 0.0f || value > maxTORR)
								throw new System.ArgumentException("Loop2_20mASetpoint");
							break;
						default:
							throw new System.InvalidOperationException();
					}
					loop2_20mASetpoint = value;

				}
				else
				{
					if (value < -99 || value > 350.0)
						throw new System.ArgumentException("Loop2_20mASetpoint");
					loop2_20mASetpoint = value;
				}

			}
		}

		/// <summary>
		/// Setting the loop 3 source does not revalidate the loop 3 setpoints already stored.
		/// </summary>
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
		/// Loop 3 repeats the loop 1 rule, keyed on Loop3Source. An unrecognised unit throws
		/// InvalidOperationException only in the source-0 branch, because the other branch never
		/// reads the unit.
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
				if (Loop3Source == 0)
				{
					switch (DissolvedOxygenMeasurementUnit)
					{
						case DissolvedOxygenMeasurementUnit.PPM:
							if (value < 0.0f || value > 50.00)
								throw new System.ArgumentException("Loop3_4mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.PercentSaturation:
							if (value < 0.0f || value > 200.0f)
								throw new System.ArgumentException("Loop3_4mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.TORR:
							if (value < 0.0f || value > maxTORR)
								throw new System.ArgumentException("Loop3_4mASetpoint");
							break;
						default:
							throw new System.InvalidOperationException();
					}
					loop3_4mASetpoint = value;
				}
				else
				{
                    if (value < -99 || value > 350.0)
						throw new System.ArgumentException("Loop3_4mASetpoint");
					loop3_4mASetpoint = value;
				}
			}
		}

		/// <summary>
		/// Uses the same rule as Loop3_4mASetpoint.
		/// </summary>
		[T9900ParameterMapper(Parameter = 208)]
		public override float Loop3_20mASetpoint
		{
			get
			{
				return loop3_20mASetpoint;
			}

			set
			{
				if (Loop3Source == 0)
				{
					switch (DissolvedOxygenMeasurementUnit)
					{
						case DissolvedOxygenMeasurementUnit.PPM:
							if (value < 0.0f || value > 50.00)
								throw new System.ArgumentException("Loop3_20mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.PercentSaturation:
							if (value < 0.0f || value > 200.0f)
								throw new System.ArgumentException("Loop3_20mASetpoint");
							break;
						case DissolvedOxygenMeasurementUnit.TORR:
							if (value < 0.0f || value > maxTORR)
								throw new System.ArgumentException("Loop3_20mASetpoint");
							break;
						default:
							throw new System.InvalidOperationException();
					}
					loop3_20mASetpoint = value;
				}
				else
				{
                    if (value < -99 || value > 350.0)
						throw new System.ArgumentException("Loop3_20mASetpoint");
					loop3_20mASetpoint = value;
				}
			}
		}
	}
}
