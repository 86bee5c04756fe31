/*
 * A Factory-type instrument that adds no settings or checks to its base.
 */
using System;
using TorvaRix.Entities;

namespace TorvaRix.Entities.T9900Instruments
{
	[Serializable]
	public class FactoryInstrument : T9900Instrument
	{
		public FactoryInstrument()
			: base(MSInstrumentType.Factory)
		{
		}
	}
}
