/*
 * Exercises the entity layer without any UI. A saved S2350 loads back with its unit, set point and
 * serial number, and loading one model's file as another model throws InvalidCastException. The
 * flow, totalizer, pressure, level and temperature extension methods are checked in both
 * directions. An S2450 range error is worded in its chosen pressure unit, a pH relay keeps its set
 * points in range when its source changes, and Cryptography round-trips a string but refuses an
 * empty string or key.
 */
using System;
using System.IO;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using TorvaRix.Entities.Utilities;
using Xunit;

namespace TorvaRix.Tests
{
    public class EntitiesTests
    {
        [Fact]
        public void SaveAndLoadRoundTripsAnEntity()
        {
            // GetTempFileName creates a new empty file in the temp folder and returns its path,
            // which Save is then given.
            string file = Path.GetTempFileName();
            var sensor = new S2350 { TempratureUnit = TempratureUnit.Fahrenheit, SerialNumber = "60123456789" };
            sensor.SetPoint20mA = 200f;
            sensor.Save(file);
            var loaded = Extentions.Load<S2350>(file);
            Assert.Equal(TempratureUnit.Fahrenheit, loaded.TempratureUnit);
            // The float overload compares after rounding to 2 decimal places, so a small float
            // error in the reloaded set point still passes.
            Assert.Equal(200f, loaded.SetPoint20mA, 2);
            Assert.Equal("60123456789", loaded.SerialNumber);
        }

        [Fact]
        public void LoadOfAnotherSensorsFileFails()
        {
            string file = Path.GetTempFileName();
            new S2450().Save(file);
            // Record.Exception returns the thrown exception instead of failing the test, so its
            // type can be checked; IsType requires exactly InvalidCastException, not a subclass.
            var ex = Record.Exception(() => Extentions.Load<S2350>(file));
            Assert.IsType<InvalidCastException>(ex);
        }

        [Fact]
        public void FlowAndTotalizerUnitsConvertBothWays()
        {
            // 1 m³/s is about 15850.323 US gallons per minute; the next line checks that the
            // inverse brings 15850.323 back to 1 within 3 decimals.
            Assert.Equal(15850.323f, 1f.CubicMetersPerSecondToMeasurement(S2591FlowUnits.gal_min), 2);
            Assert.Equal(1f, 15850.323f.MeasurementToCubicMetersPerSecond(S2591FlowUnits.gal_min), 3);
            // Litres per second differ from m³/s by a factor of 1000: 0.0025 m³/s is 2.5 L/s.
            Assert.Equal(2.5f, 0.0025f.CubicMetersPerSecondToMeasurement(S2591FlowUnits.L_s), 4);
            Assert.Equal(0.0025f, 2.5f.MeasurementToCubicMetersPerSecond(S2591FlowUnits.L_s), 6);
            // 1 m³ is about 264.172 US gallons, 2000 L is 2 m³, and one million litres is 1000 m³,
            // so 2500 m³ is 2.5 of that unit.
            Assert.Equal(264.17206f, 1f.CubicMetersToMeasurementTotalizerVolume(S258xTotalizerUnit.gal), 3);
            Assert.Equal(2f, 2000f.MeasurementToCubicMetersTotalizerVolume(S258xTotalizerUnit.L), 4);
            Assert.Equal(2.5f, 2500f.CubicMetersToMeasurementTotalizerVolume(S258xTotalizerUnit.MillionsOfLiters), 4);
            Assert.Equal(2500f, 2.5f.MeasurementToCubicMetersTotalizerVolume(S258xTotalizerUnit.MillionsOfLiters), 1);
        }

        [Fact]
        public void PressureLevelAndTemperatureUnitsConvert()
        {
            // 1 psi is about 6.8948 kPa and 1 bar about 14.5038 psi; each conversion is checked in
            // both directions.
            Assert.Equal(68.948f, 10f.PSItoKPA(), 3);
            Assert.Equal(10f, 68.948f.KPAtoPSI(), 3);
            Assert.Equal(1f, 14.5038f.PSItoBAR(), 4);
            Assert.Equal(14.5038f, 1f.BARtoPSI(), 4);
            // The level helpers take a second argument: at 1, one psi is 27.6799 inches and 70.307
            // cm is one psi, and passing 2 to PSIInMeters halves the height 0.70307 gives at 1.
            Assert.Equal(27.6799f, 1f.PSIInInches(1f), 3);
            Assert.Equal(1f, 70.307f.CentemetersInPSI(1f), 3);
            Assert.Equal(0.70307f / 2f, 1f.PSIInMeters(2f), 4);
            // Fixed points of the two scales: 100 °C is 212 °F, and -40 is the same in both.
            Assert.Equal(212f, 100f.CelsiusToFahrenheit(), 3);
            Assert.Equal(-40f, (-40f).FahrenheitToCelsius(), 3);
        }

        [Fact]
        public void PressureRangeMessageIsInTheChosenUnit()
        {
            // 100 is outside the range, so the SetPoint20mA setter throws; the message must give
            // the limits -1.5 and 10 psi converted to kPa, formatted exactly as string.Format
            // formats those floats.
            var sensor = new S2450 { PressureEngineeringUnit = PressureEngineeringUnit.kPa };
            var refused = Assert.Throws<ArgumentException>(() => sensor.SetPoint20mA = 100f);
            Assert.Contains(string.Format("{0}kPa & {1}kPa", (-1.5f).PSItoKPA(), 10f.PSItoKPA()), refused.Message);
        }

        [Fact]
        public void PhRelaySwitchedToPhHoldsBothSetPointsInThePhRange()
        {
            // Set points 100 and 300 are accepted on source 1; switching to source 0 must bring
            // both into the pH range, high at most 15 and low not above high.
            var relay = new PHInstrument().Relay1;
            relay.Source = 1;
            relay.HighSetPoint = 300;
            relay.LowSetPoint = 100;
            relay.Source = 0;
            Assert.True(relay.LowSetPoint <= relay.HighSetPoint && relay.HighSetPoint <= 15);
        }

        [Fact]
        public void CryptographyRoundTripsAndRefusesEmptyInput()
        {
            // A seeded Random gives the same 32-byte key on every run.
            byte[] key = new byte[32];
            new Random(1).NextBytes(key);
            byte[] secret = Cryptography.EncryptString("passkey 123456", key);
            Assert.Equal("passkey 123456", Cryptography.DecryptString(secret, key));
            // An empty plaintext and an empty key are each refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => Cryptography.EncryptString("", key));
            Assert.Throws<ArgumentException>(() => Cryptography.EncryptString("x", new byte[0]));
        }
    }
}
