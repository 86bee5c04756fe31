/*
 * Two loop sources; CurrentDOMeasurementunit has Description text "DO".
 */
using System.ComponentModel;

namespace TorvaRix.Entities
{
	public enum DissolvedOxygenLoopSource
	{
		[Description("DO")]
		CurrentDOMeasurementunit,
		Temperature
	}
}
