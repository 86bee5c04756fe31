/*
 * PPM, PercentSaturation and TORR are 0 to 2; only PercentSaturation has Description text.
 */
using System.ComponentModel;

namespace TorvaRix.Entities
{
	public enum DissolvedOxygenMeasurementUnit
	{
		PPM,
		[Description("%Sat")]
		PercentSaturation,
		TORR
	}
}
