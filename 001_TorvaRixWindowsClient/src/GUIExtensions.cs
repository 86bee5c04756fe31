using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Provides Helper functions for GUI related enum types
    /// </summary>
    public static class GUIExtensions
    {
        /// <summary>
        /// Returns the k-factor label for a flow unit.
        /// </summary>
        /// <param name="s2591FlowUnit">The flow unit whose label is built.</param>
        /// <returns>Label naming the pulses per base unit.</returns>
        public static string KFactorPulsesLabel(S2591FlowUnits s2591FlowUnit)
        {
            // GallonPerMinute gives "pulses per gallon". A unit with no entry in BaseFlowUnit
            // gives "pulses per " with nothing after it.
            return string.Format("pulses per {0}", GUIExtensions.BaseFlowUnit(s2591FlowUnit));
        }

        /// <summary>
        /// Gets the base unit without flow duration (acre feet per day would return acre-feet)
        /// Used primarily to label the k-factor textboxes
        /// </summary>
        /// <param name="s2591FlowUnit"></param>
        /// <returns></returns>
        public static string BaseFlowUnit(S2591FlowUnits s2591FlowUnit)
        {
            // Units not listed below fall through to the default case and return this empty
            // string.
            string flowUnit = string.Empty;
            // All four time bases of a volume share one label, because the k-factor is counted per
            // volume and not per time.
            switch (s2591FlowUnit)
            {
                case S2591FlowUnits.AcreFeetSecond:
                case S2591FlowUnits.AcreFeetMinute:
                case S2591FlowUnits.AcreFeetHour:
                case S2591FlowUnits.AcreFeetDay: flowUnit = "acre-feet"; break;

                case S2591FlowUnits.AcreInchSecond:
                case S2591FlowUnits.AcreInchMinute:
                case S2591FlowUnits.AcreInchHour:
                case S2591FlowUnits.AcreInchDay: flowUnit = "acre-inch"; break;

                case S2591FlowUnits.bblSecond:
                case S2591FlowUnits.bblMinute:
                case S2591FlowUnits.bblHour:
                case S2591FlowUnits.bblDay: flowUnit = "bbl"; break;

                case S2591FlowUnits.CubicFeetSecond:
                case S2591FlowUnits.CubicFeetMinute:
                case S2591FlowUnits.CubicFeetHour:
                case S2591FlowUnits.CubicFeetDay: flowUnit = "feet^3"; break;

                case S2591FlowUnits.GallonPerSecond:
                case S2591FlowUnits.GallonPerMinute:
                case S2591FlowUnits.GallonPerHour:
                case S2591FlowUnits.GallonPerDay: flowUnit = "gallon"; break;

                case S2591FlowUnits.ImperialGallonSecond:
                case S2591FlowUnits.ImperialGallonMinute:
                case S2591FlowUnits.ImperialGallonHour:
                case S2591FlowUnits.ImperialGallonDay: flowUnit = "imperial gallon"; break;

                case S2591FlowUnits.LiterSecond:
                case S2591FlowUnits.LiterMinute:
                case S2591FlowUnits.LiterHour:
                case S2591FlowUnits.LiterDay: flowUnit = "liter"; break;

                case S2591FlowUnits.CubicMeterSecond:
                case S2591FlowUnits.CubicMeterMinute:
                case S2591FlowUnits.CubicMeterHour:
                case S2591FlowUnits.CubicMeterDay: flowUnit = "m^3"; break;

                // The million-unit labels exist only for their per-day units.
                case S2591FlowUnits.MillionsGallonDay: flowUnit = "millions gallon"; break;

                case S2591FlowUnits.MillionsImperialGallonDay: flowUnit = "imperial millions gallon"; break;

                case S2591FlowUnits.MillionsLiterDay: flowUnit = "millions liters"; break;

                case S2591FlowUnits.MilliliterSecond:
                case S2591FlowUnits.MilliliterMinute:
                case S2591FlowUnits.MilliliterHour:
                case S2591FlowUnits.MilliliterDay: flowUnit = "milliliter"; break;

                default: break;
            };

            return flowUnit;

        }

        /// <summary>
        /// Gets the label text of a totalizer unit
        /// </summary>
        /// <param name="s258XTotalizerUnit"></param>
        /// <returns></returns>
        public static string BaseTotalizerUnit(S258xTotalizerUnit s258XTotalizerUnit)
        {
            // Values not listed below return an empty string.
            string totalizerUnit = string.Empty;
            // Labels use the same spelling as BaseFlowUnit for the same volume, for example
            // "feet^3" and "m^3". Cubic centimeters and cubic inches have no flow counterpart
            // there.
            switch (s258XTotalizerUnit)
            {
                case S258xTotalizerUnit.AcreFeetT:
				{
					totalizerUnit = "acre-feet";
					break;
				}
                case S258xTotalizerUnit.AcreInchT:
				{
					totalizerUnit = "acre-inch";
					break;
				}
                case S258xTotalizerUnit.bbl:
				{
					totalizerUnit = "bbl";
					break;
				}
                case S258xTotalizerUnit.cubiccentimeter:
				{
					totalizerUnit = "centimeter^3";
					break;
				}
                case S258xTotalizerUnit.cubicfeet:
				{
					totalizerUnit = "feet^3";
					break;
				}
                case S258xTotalizerUnit.gallon:
				{
					totalizerUnit = "gallon";
					break;
				}
                case S258xTotalizerUnit.imperialgallon:
				{
					totalizerUnit = "imperial gallon";
					break;
				}
                case S258xTotalizerUnit.millionsimperialgallons:
				{
					totalizerUnit = "imperial millions gallon";
					break;
				}
                case S258xTotalizerUnit.cubicinches:
				{
					totalizerUnit = "inches^3";
					break;
				}
                case S258xTotalizerUnit.liter:
				{
					totalizerUnit = "liter";
					break;
				}
                case S258xTotalizerUnit.cubicmeters:
				{
					totalizerUnit = "m^3";
					break;
				}
                case S258xTotalizerUnit.millionsgallons:
				{
					totalizerUnit = "millions gallon";
					break;
				}
                case S258xTotalizerUnit.milliliter:
				{
					totalizerUnit = "milliliter";
					break;
				}
                case S258xTotalizerUnit.millionliters:
				{
					totalizerUnit = "millions liters";
					break;
				}
                default: break;
            }
            return totalizerUnit;
        }
    }
}
