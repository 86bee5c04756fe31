using System.ComponentModel;

namespace TorvaRix.Entities
{
	public enum TempratureUnit
	{
		/// <summary>
		/// Celsius is 0; the Description supplies the unit symbol.
		/// </summary>
		[Description("°C")]
		Celsius,
		[Description("°F")]
		Fahrenheit
	}
}
