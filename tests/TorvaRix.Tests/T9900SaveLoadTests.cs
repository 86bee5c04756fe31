/*
 * Saves one instrument of each of twelve types to a temp file, with a memo and a Relay2 hysteresis
 * set. It loads the file back through Extentions.Load as the base T9900Instrument and checks the
 * concrete type, memo and relays. A type with no Relay2 is expected to load with no Relay1 either.
 */
using System;
using System.IO;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using Xunit;

namespace TorvaRix.Tests
{
    public class T9900SaveLoadTests
    {
        /// <summary>
        /// Form9900's Save and Open: every instrument type comes back as itself, with its relays
        /// pointing back to it.
        /// </summary>
        [Theory]
        [InlineData(typeof(FactoryInstrument))]
        [InlineData(typeof(FlowInstrument))]
        [InlineData(typeof(PHInstrument))]
        [InlineData(typeof(ORPInstrument))]
        [InlineData(typeof(ConductivityInstrument))]
        [InlineData(typeof(PressureInstrument))]
        [InlineData(typeof(LevelInstrument))]
        [InlineData(typeof(TemperatureInstrument))]
        [InlineData(typeof(GenericInstrument))]
        [InlineData(typeof(SalinityInstrument))]
        [InlineData(typeof(BatchInstrument))]
        [InlineData(typeof(DissolvedOxygenInstrument))]
        public void EveryInstrumentTypeRoundTripsWithItsRelays(Type type)
        {
            string file = Path.GetTempFileName();
            var instrument = (T9900Instrument)Activator.CreateInstance(type);
            instrument.Memo = "MEMO";
            if (instrument.Relay2 != null)
            {
                instrument.Relay2.Hysteresis = 3f;
            }

            instrument.Save(file);
            // Loading as the base type must still yield the saved subclass.
            var loaded = Extentions.Load<T9900Instrument>(file);

            Assert.IsType(type, loaded);
            Assert.Equal("MEMO", loaded.Memo);
            if (instrument.Relay2 == null)
            {
                Assert.Null(loaded.Relay1);
                return;
            }

            Assert.IsType(instrument.Relay1.GetType(), loaded.Relay1);
            // Assert.Same requires the relay's back-reference to point at the loaded instrument
            // itself, not at a copy.
            Assert.Same(loaded, loaded.Relay3.Instrument);
            Assert.Equal(3f, loaded.Relay2.Hysteresis);
        }
    }
}
