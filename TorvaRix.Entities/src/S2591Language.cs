namespace TorvaRix.Entities
{
	//This enumeration uses the name and not the description as the description is in the language
	// itself.
	public enum S2591Language
	{
		/// <summary>
		/// Ordinals run 0..9, with the Reserved members kept at the end.
		/// </summary>
		English,
		Deutsch,
		Français,
		Español,
		Italiano,
		Português,
		中文,
		Reserved1,
		Reserved2,
		Reserved3
	}
}
