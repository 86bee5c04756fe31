/*
 * Frequency is 0 and S3L is 1, in declaration order.
 */
namespace TorvaRix.Entities
{
	public enum FrequencyS3LOutputMode
	{
		Frequency,
		S3L
	}
}
