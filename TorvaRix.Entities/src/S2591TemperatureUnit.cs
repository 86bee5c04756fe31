/*
 * Each unit has a fixed code and a degree-sign Description text.
 */
using System.ComponentModel;

namespace TorvaRix.Entities
{
	public enum S2591TemperatureUnit
	{
		[Description("°C")]
		Celsius = 0x4020,
		[Description("°F")]
		Fahrenheit = 0x4021
	}
}
