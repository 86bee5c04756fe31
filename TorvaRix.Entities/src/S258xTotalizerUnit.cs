/*
 * Gives each totalizer unit an explicit code, not a position. The m3, L, gal and Imp_gal members
 * match S2591TotalizerUnit.
 */
namespace TorvaRix.Entities
{
	public enum S258xTotalizerUnit
	{
		ac_ft = 0x44F1,
		ac_in = 0x44F3,
		bbl = 0x442E,
		cm3 = 0x44F0,
		ft3 = 0x4470,
		gal = 0x4428,
		Imp_gal = 0x442A,
		Imp_Mgal = 0x44F5,
		in3 = 0x4471,
		L = 0x4429,
		m3 = 0x442B,
		Mgal = 0x44F4,
		ml = 0x44F2,
		MillionsOfLiters = 0x44F6,
	}
}
