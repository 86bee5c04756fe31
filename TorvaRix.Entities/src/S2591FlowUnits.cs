/*
 * Gives each flow unit an explicit code instead of a position, so reordering, removing or
 * inserting members never changes another member's value. Members come as families of the same
 * quantity with _d, _h, _min and _s suffixes. Some families list only the _d member. Casting a
 * code that matches no member to this type still succeeds, because C# enums accept any underlying
 * int.
 */
namespace TorvaRix.Entities
{
	public enum S2591FlowUnits
	{
		ac_ft_d = 0x6ABB,
		ac_ft_h = 0x69BB,
		ac_ft_min = 0x68BB,
		ac_ft_s = 0x67BB,
		ac_in_d = 0x6AF1,
		ac_in_h = 0x69F1,
		ac_in_min = 0x68F1,
		ac_in_s = 0x67F1,
		bbl_d = 0x6A87,
		bbl_h = 0x6986,
		bbl_min = 0x6885,
		bbl_s = 0x6784,
		ft3_d = 0x6A1B,
		ft3_h = 0x6982,
		ft3_min = 0x680F,
		ft3_s = 0x671A,
		gal_d = 0x6AEB,
		gal_h = 0x6988,
		gal_min = 0x6810,
		gal_s = 0x6716,
		Imp_gal_d = 0x6A1F,
		Imp_gal_h = 0x691E,
		Imp_gal_min = 0x6812,
		Imp_gal_s = 0x6789,

		L_d = 0x6AB1,
		L_h = 0x698A,
		L_min = 0x6811,
		L_s = 0x6718,
		m3_d = 0x6A1D,
		m3_h = 0x6913,
		m3_min = 0x6883,
		m3_s = 0x671C,
		Mgal_d = 0x6A17,
		
		Imp_Mgal_d = 0x6AB9,
		BigML_d = 0x6A19,
		ml_d = 0x6AB0,
		ml_h = 0x69B0,
		ml_min = 0x68B0,
		ml_s = 0x67B0,
	}
}
