/*
 * Chooses the Relay subclass for an instrument from its InstrumentType and builds it, passing the
 * polarity flag through unchanged. Factory instruments get the same FlowRelay as Flow instruments,
 * and a type without a case throws NotSupportedException. Construction also runs the base-class
 * mode and source lookups, which throw ArgumentException for types they do not list. A type added
 * here therefore needs entries in those lookups too.
 */
using TorvaRix.Entities.T9900Instruments;
using System;

namespace TorvaRix.Entities.T9900Relays
{
    public static class RelayFactory
    {
        public static Relay CreateRelay(T9900Instrument instrument, bool supportsPolarity)
        {
            // A null instrument fails here with NullReferenceException before any relay is built.
            switch (instrument.InstrumentType)
            {
                case T9900Instrument.MSInstrumentType.Factory:
                case T9900Instrument.MSInstrumentType.Flow:
                    return new FlowRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.pH:
                    return new PhRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.ORP:
                    return new ORPRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Conductivity:
                    return new ConductivityRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Pressure:
                    return new PressureRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Level:
                    return new LevelRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Temperature:
                    return new TemperatureRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Generic420:
                    return new GenericRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Salinity:
                    return new SalinityRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.Batch:
                    return new BatchRelay(instrument, supportsPolarity);
                case T9900Instrument.MSInstrumentType.DissolvedOxygen:
                    return new DORelay(instrument, supportsPolarity);
                default:
                    throw new NotSupportedException("Relay");
            }
        }
    }
}
