/*
 * Checks the business layer without a device. SlaveFactory must map each listed entity type to its
 * controller, and the S2551 conversion must turn the 20 mA set point into the same sensor-unit
 * value whichever pipe and K-factor units describe one pipe and meter.
 */
using TorvaRix.Business;
using TorvaRix.Entities;
using Xunit;

namespace TorvaRix.Tests
{
    public class BusinessTests
    {
        [Fact]
        public void SlaveFactoryCreatesAControllerForEveryRegisteredEntity()
        {
            // Each assertion compares only the class name, which is the entity name with
            // "Controller" appended; twelve entity types are covered.
            Assert.Equal("S2350Controller", SlaveFactory.Create<S2350>().GetType().Name);
            Assert.Equal("S2551Controller", SlaveFactory.Create<S2551>().GetType().Name);
            Assert.Equal("S2450Controller", SlaveFactory.Create<S2450>().GetType().Name);
            Assert.Equal("S2250Controller", SlaveFactory.Create<S2250>().GetType().Name);
            Assert.Equal("S2841Controller", SlaveFactory.Create<S2841>().GetType().Name);
            Assert.Equal("S2850Controller", SlaveFactory.Create<S2850>().GetType().Name);
            Assert.Equal("T9900InstrumentController", SlaveFactory.Create<T9900Instrument>().GetType().Name);
            Assert.Equal("S2750Controller", SlaveFactory.Create<S2750>().GetType().Name);
            Assert.Equal("S2610Controller", SlaveFactory.Create<S2610>().GetType().Name);
            Assert.Equal("S2751Controller", SlaveFactory.Create<S2751>().GetType().Name);
            Assert.Equal("S2591Controller", SlaveFactory.Create<S2591>().GetType().Name);
            Assert.Equal("S2580Controller", SlaveFactory.Create<S2580>().GetType().Name);
        }

        [Fact]
        public void S2551LoopFrequencyFollowsPipeAndKFactorUnits()
        {
            // 44 mm pipe, 65.7667 pulses/L, 5 m/s: 500 Hz, sent at the 0.01 scale.
            var sensor = new S2551();
            Assert.Equal(5f, S2551.ConvertUserSeletedUnitMeasurementToBaseSensorUnitMesurement(sensor.SetPoint20mA, sensor), 2);
            // 44 mm / 25.4 ≈ 1.732 in and 65.7667 pulses/L × 3.784118 ≈ 248.87 pulses/gal describe
            // the same pipe and meter, so the conversion below must still give 5 to two decimals.
            sensor.PipeIdUnit = S255XPipeIdUnit.Inch;
            sensor.PipeId = 44f / 25.4f;
            sensor.KFactorUnits = S255XKFactorUnits.PulsesGallon;
            sensor.KFactor = 65.7667f * 3.784118f;
            Assert.Equal(5f, S2551.ConvertUserSeletedUnitMeasurementToBaseSensorUnitMesurement(sensor.SetPoint20mA, sensor), 2);
        }
    }
}
