/*
 * Four output-mode pairs valued 0 to 3 in listed order.
 */
namespace TorvaRix.Entities
{
	public enum S2580OutputMode
	{
		S3L_Passive4to20mA,
		Frequency_Passive4to20mA,
		S3L_Active4to20mA,
		Frequency_Active4to20mA
	}
}
