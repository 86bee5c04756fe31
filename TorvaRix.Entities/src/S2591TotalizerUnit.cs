/*
 * Four totalizer units whose fixed codes equal the matching S258xTotalizerUnit members.
 */
namespace TorvaRix.Entities
{
	public enum S2591TotalizerUnit
	{
		m3 = 0x442B,
		L  = 0x4429,
		gal = 0x4428,
		Imp_gal = 0x442A,
	}

}
