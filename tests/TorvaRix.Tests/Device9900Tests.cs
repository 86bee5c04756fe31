/*
 * Writes each 9900 instrument type to the transmitter and reads it back through a second
 * Device.Plug call. Each test checks that the type, serial number, memo and 4 mA adjustment
 * survive the round trip. The Device collection keeps these tests from running in parallel with
 * the other classes in that collection.
 */
using System;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The 9900 jobs: each instrument type is written onto a transmitter set up as another type
    /// (so Write switches it with "$9") and read back.
    /// </summary>
    [Collection("Device")]
    public class Device9900Tests
    {
        [Theory]
        [InlineData(typeof(PHInstrument))]
        [InlineData(typeof(FlowInstrument))]
        [InlineData(typeof(ORPInstrument))]
        [InlineData(typeof(ConductivityInstrument))]
        [InlineData(typeof(PressureInstrument))]
        [InlineData(typeof(LevelInstrument))]
        [InlineData(typeof(TemperatureInstrument))]
        [InlineData(typeof(GenericInstrument))]
        [InlineData(typeof(SalinityInstrument))]
        [InlineData(typeof(BatchInstrument))]
        [InlineData(typeof(DissolvedOxygenInstrument))]
        public void WriteOfEachTypeSwitchesTheTransmitterAndIsReadBack(Type type)
        {
            var instrument = (T9900Instrument)Activator.CreateInstance(type);
            // The memo carries the type's numeric value, so each case writes a memo different from
            // the previous one and a leftover value would not match.
            instrument.Memo = "MEMO " + (int)instrument.InstrumentType;
            instrument.Adjust4mA = 4.5f;
            Device.Plug<T9900Instrument>("9900").Write(instrument);

            var read = Device.Plug<T9900Instrument>("9900").Read(null);
            Assert.IsType(type, read);
            Assert.Equal("69900000123", read.SerialNumber);
            Assert.Equal(instrument.Memo, read.Memo);
            Assert.Equal(4.5f, read.Adjust4mA);
        }

        [Fact]
        public void FactoryTypeIsWrittenAndReadBack()
        {
            // For FactoryInstrument, only the type is checked on read-back.
            Device.Plug<T9900Instrument>("9900").Write(new FactoryInstrument());
            Assert.IsType<FactoryInstrument>(Device.Plug<T9900Instrument>("9900").Read(null));
        }
    }
}
