/*
 * Groups serial-link setting enums in one static class. Each member's value is its zero-based
 * position, and baud-rate names take a leading underscore because identifiers cannot start with a
 * digit.
 */
namespace TorvaRix.Entities
{
	public static class Modbus
	{
		public enum Mode
		{
			RTU,
			ASCII
		}

		public enum BaudRate
		{
			_1200,
			_2400,
			_4800,
			_9600,
			_19200,
			_38400,
			_57600,
			_115200
		}

		public enum Parity
		{
			NoParity,
			OddParity,
			EvenParity
		}

		public enum Endian
		{
			Little,
			Big
		}

		public enum TerminationResistor
		{
			Off,
			On
		}
	}
}
