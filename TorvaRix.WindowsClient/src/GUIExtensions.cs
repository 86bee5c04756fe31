/*
 * Turns S2591FlowUnits and S258xTotalizerUnit enum values into English unit names for labels.
 * BaseFlowUnit drops the time part of a flow unit, so the four rates of one volume share a name,
 * and KFactorPulsesLabel wraps that name into a pulses-per label. BaseTotalizerUnit maps each
 * totalizer unit to its own name. Units without a case give an empty string.
 */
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
        public static string KFactorPulsesLabel(this S2591FlowUnits s2591FlowUnit)
        {
            // gal_min gives "pulses per gallon". A unit with no entry in BaseFlowUnit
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
            // Stays empty for any unit not matched below, since the default case changes nothing.
            string flowUnit = string.Empty;
            switch (s2591FlowUnit)
            {
                // Each group of four cases shares one name because only the volume matters; e.g.
                // ac_ft_s and ac_ft_d both give "acre-feet".
                case S2591FlowUnits.ac_ft_s:
                case S2591FlowUnits.ac_ft_min:
                case S2591FlowUnits.ac_ft_h:
                case S2591FlowUnits.ac_ft_d: flowUnit = "acre-feet"; break;

                case S2591FlowUnits.ac_in_s:
                case S2591FlowUnits.ac_in_min:
                case S2591FlowUnits.ac_in_h:
                case S2591FlowUnits.ac_in_d: flowUnit = "acre-inch"; break;

                case S2591FlowUnits.bbl_s:
                case S2591FlowUnits.bbl_min:
                case S2591FlowUnits.bbl_h:
                case S2591FlowUnits.bbl_d: flowUnit = "bbl"; break;

                case S2591FlowUnits.ft3_s:
                case S2591FlowUnits.ft3_min:
                case S2591FlowUnits.ft3_h:
                case S2591FlowUnits.ft3_d: flowUnit = "feet^3"; break;

                case S2591FlowUnits.gal_s:
                case S2591FlowUnits.gal_min:
                case S2591FlowUnits.gal_h:
                case S2591FlowUnits.gal_d: flowUnit = "gallon"; break;

                case S2591FlowUnits.Imp_gal_s:
                case S2591FlowUnits.Imp_gal_min:
                case S2591FlowUnits.Imp_gal_h:
                // Imperial gallon rates get their own name, apart from the "gallon" of the gal_
                // cases.
                case S2591FlowUnits.Imp_gal_d: flowUnit = "imperial gallon"; break;

                case S2591FlowUnits.L_s:
                case S2591FlowUnits.L_min:
                case S2591FlowUnits.L_h:
                case S2591FlowUnits.L_d: flowUnit = "liter"; break;

                case S2591FlowUnits.m3_s:
                case S2591FlowUnits.m3_min:
                case S2591FlowUnits.m3_h:
                // Cubic units are written with a caret, e.g. m3_h gives "m^3" and ft3_h gives
                // "feet^3".
                case S2591FlowUnits.m3_d: flowUnit = "m^3"; break;

                // Mgal_d, Imp_Mgal_d and BigML_d have no s, min or h siblings listed here, so each
                // stands alone.
                case S2591FlowUnits.Mgal_d: flowUnit = "millions gallon"; break;

                case S2591FlowUnits.Imp_Mgal_d: flowUnit = "imperial millions gallon"; break;

                case S2591FlowUnits.BigML_d: flowUnit = "millions liters"; break;

                case S2591FlowUnits.ml_s:
                case S2591FlowUnits.ml_min:
                case S2591FlowUnits.ml_h:
                case S2591FlowUnits.ml_d: flowUnit = "milliliter"; break;

                default: break;
            };

            return flowUnit;

        }

        /// <summary>
        /// Gets the label text of a totalizer unit
        /// </summary>
        /// <param name="s258XTotalizerUnit"></param>
        /// <returns></returns>
        public static string BaseTotalizerUnit(this S258xTotalizerUnit s258XTotalizerUnit)
        {
            // Empty unless a case below matches the unit.
            string totalizerUnit = string.Empty;
            switch (s258XTotalizerUnit)
            {
                // Unlike BaseFlowUnit, this is an extension method and has no time part to drop,
                // so each unit has its own case; e.g. ac_ft gives "acre-feet".
                case S258xTotalizerUnit.ac_ft:
				{
					totalizerUnit = "acre-feet";
					break;
				}
                case S258xTotalizerUnit.ac_in:
				{
					totalizerUnit = "acre-inch";
					break;
				}
                case S258xTotalizerUnit.bbl:
				{
					totalizerUnit = "bbl";
					break;
				}
                // cm3 and in3 have names here but no matching flow-unit cases in BaseFlowUnit.
                case S258xTotalizerUnit.cm3:
				{
					totalizerUnit = "centimeter^3";
					break;
				}
                case S258xTotalizerUnit.ft3:
				{
					totalizerUnit = "feet^3";
					break;
				}
                case S258xTotalizerUnit.gal:
				{
					totalizerUnit = "gallon";
					break;
				}
                case S258xTotalizerUnit.Imp_gal:
				{
					totalizerUnit = "imperial gallon";
					break;
				}
                case S258xTotalizerUnit.Imp_Mgal:
				{
					totalizerUnit = "imperial millions gallon";
					break;
				}
                case S258xTotalizerUnit.in3:
				{
					totalizerUnit = "inches^3";
					break;
				}
                case S258xTotalizerUnit.L:
				{
					totalizerUnit = "liter";
					break;
				}
                case S258xTotalizerUnit.m3:
				{
					totalizerUnit = "m^3";
					break;
				}
                case S258xTotalizerUnit.Mgal:
				{
					totalizerUnit = "millions gallon";
					break;
				}
                case S258xTotalizerUnit.ml:
				{
					totalizerUnit = "milliliter";
					break;
				}
                // MillionsOfLiters maps to the same "millions liters" text as the BigML_d flow
                // unit.
                case S258xTotalizerUnit.MillionsOfLiters:
				{
					totalizerUnit = "millions liters";
					break;
				}
                default: break;
            }
            // Names are returned in singular form; e.g. gal gives "gallon".
            return totalizerUnit;
        }
    }
}
