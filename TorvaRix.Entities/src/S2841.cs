/*
 * Holds only a serial number string, with no checks.
 */
namespace TorvaRix.Entities
{
    public class S2841
    {
        public string SerialNumber { get; set; }
    }
}
