/*
 * Five sizes, DN25 through DN100, valued 0 to 4.
 */
namespace TorvaRix.Entities
{
	public enum S258xType
	{
		DN25,
		DN40,
		DN50,
		DN75,
		DN100
	}
}
