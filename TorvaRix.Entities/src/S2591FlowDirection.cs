/*
 * Declares one member, WithArrow, with value 0.
 */
namespace TorvaRix.Entities
{
	public enum S2591FlowDirection
	{
		WithArrow
	}
}
