/*
 * Runs the 2610 dissolved-oxygen, 2750 and 2751 pH/ORP jobs through Device.Plug. Settings written
 * by one controller are read back by another, and logs are parsed for value and temperature. The
 * 2610 saturation calibrations and the 2751 pH, temperature and ORP calibrations are applied and
 * then reset. Calibration tests first take the uncalibrated reading, so each expected value is
 * computed from it rather than fixed.
 */
using System;
using System.Globalization;
using TorvaRix.Business;
using TorvaRix.Entities;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The 2610, 2750 and 2751 jobs against the simulated sensors.
    /// </summary>
    [Collection("Device")]
    public class DevicePhDoTests
    {
        [Fact]
        public void S2610WriteIsReadBack()
        {
            var sensor = new S2610
            {
                DissolvedOxygenMeasurementUnit = DissolvedOxygenMeasurementUnit.PercentSaturation,
                TemperatureUnit = TempratureUnit.Fahrenheit,
                BarometricPressure = 1000f,
                Salinity = 5f,
            };
            sensor.SetPoint4mA = 10;
            sensor.SetPoint20mA = 150;
            Device.Plug<S2610>("2610").Write(sensor);
            var read = Device.Plug<S2610>("2610").Read(null);
            Assert.Equal(DissolvedOxygenMeasurementUnit.PercentSaturation, read.DissolvedOxygenMeasurementUnit);
            Assert.Equal(TempratureUnit.Fahrenheit, read.TemperatureUnit);
            Assert.Equal(1000f, read.BarometricPressure);
            Assert.Equal(5f, read.Salinity);
            Assert.Equal(10, read.SetPoint4mA);
            Assert.Equal(150, read.SetPoint20mA);
            // The cap expiration is not set on the written object; the read-back must still give a
            // date in 2030.
            Assert.Equal(2030, read.SensorCapExpiration.Year);
        }

        [Fact]
        public void S2610LogReadsTheLoopUnitsValue()
        {
            var controller = Device.Plug<S2610>("2610");
            // Log runs after Read(null) on the same controller; a new S2610 with default settings
            // must then log 8.26.
            controller.Read(null);
            Assert.Equal(8.26f, controller.Log(new S2610()).Reading, 3);
        }

        [Fact]
        public void S2610SaturationCalibrationsAndReset()
        {
            var controller = Device.Plug<S2610, S2610Controller>("2610");
            // After Initialize100PercentCalibration, ReadCalValues must report 159.2 at 25
            // degrees, and those values are written straight back.
            controller.Initialize100PercentCalibration();
            var full = controller.ReadCalValues();
            Assert.Equal(159.2f, full.PPM100Percent, 3);
            Assert.Equal(25f, full.Temp100Percent, 3);
            controller.Write100Sat(full);

            // The 0% point starts from the 100% values. Read0Sat's result written back through
            // Write0Sat must report "Successful", and so must the reset through a freshly
            // constructed controller.
            controller.Initialize0PercentCalibration(full);
            Assert.Equal("Successful", controller.Write0Sat(controller.Read0Sat()));
            Assert.Equal("Successful", new S2610Controller().ResetCalibration());
        }

        [Theory]
        [InlineData("2750")]
        [InlineData("2750-30")]
        [InlineData("2751")]
        public void S2750WriteForPhAndOrpIsReadBack(string device)
        {
            // For each model, the pH and ORP set points are written in turn and then read back by
            // sensor type. The pH pair 2 to 12 must still be there after the ORP write of -500 to
            // 800.
            Device.Plug<S2750>(device).Write(new S2750 { SetPoint4mA = 2f, SetPoint20mA = 12f });
            Device.Plug<S2750>(device).Write(new S2750 { SensorType = S2750SensorType.ORP, SetPoint4mA = -500f, SetPoint20mA = 800f });
            var ph = Device.Plug<S2750>(device).Read(null);
            var orp = Device.Plug<S2750>(device).Read(new S2750 { SensorType = S2750SensorType.ORP });
            Assert.Equal(new[] { 2f, 12f }, new[] { ph.SetPoint4mA, ph.SetPoint20mA });
            Assert.Equal(new[] { -500f, 800f }, new[] { orp.SetPoint4mA, orp.SetPoint20mA });
        }

        [Fact]
        public void S2750LogGivesValueAndTemperature()
        {
            var log = Device.Plug<S2750>("2750").Log(new S2750());
            // LogValue is comma separated, starting with the value, its unit and the temperature:
            // 7.02, pH, 24.8.
            Assert.Equal(7.02f, log.Reading, 3);
            Assert.StartsWith("7.02,pH,24.8,", log.LogValue);
        }

        [Fact]
        public void S2751WriteIsReadBack()
        {
            // Only the broken-glass alarm is set; the missing-electrode alarm is left alone and
            // must read back as mA3_6.
            var sensor = new S2751 { SetPoint4mA = 1f, SetPoint20mA = 13f, AlarmConditionBrokenGlass = S2751.CurrentLoopAlarm.mA_22, HighGlassImpedance = 1500 };
            Device.Plug<S2751>("2751").Write(sensor);
            var read = Device.Plug<S2751>("2751").Read(null);
            Assert.Equal("63210001572", read.SerialNumber);
            Assert.Equal(new[] { 1f, 13f }, new[] { read.SetPoint4mA, read.SetPoint20mA });
            Assert.Equal(S2751.CurrentLoopAlarm.mA_22, read.AlarmConditionBrokenGlass);
            Assert.Equal(S2751.CurrentLoopAlarm.mA3_6, read.AlarmConditionMissingElectrode);
            Assert.Equal(1500, read.HighGlassImpedance);
        }

        [Fact]
        public void S2751StatusSensorDataAndImpedances()
        {
            var controller = Device.Plug<S2751, S2751Controller>("2751");
            // An empty string from these calls means success, which the calibration tests rely on
            // too.
            Assert.Equal(string.Empty, controller.ResetSensorForLogging(S2750SensorType.pH));
            var data = controller.GetSensorData(S2750SensorType.pH);
            Assert.Equal("2751000123", data.SensorDataSerialNumber);
            Assert.Equal(14f, data.SensorDataMaximumpH);
            Assert.Equal(150f, controller.GetSensorDataGlassImpedance(S2750SensorType.pH));
            Assert.Equal(12f, controller.GetSensorDataJunctionImpedance(S2750SensorType.pH));
        }

        [Fact]
        public void S2751PhAndTemperatureCalibrationsLogAndResets()
        {
            var controller = Device.Plug<S2751, S2751Controller>("2751");
            // Field 0 of LogValue is the pH and field 2 the temperature, both parsed with the
            // invariant culture.
            Func<int, float> reading = i => float.Parse(controller.Log(new S2751()).LogValue.Split(',')[i], CultureInfo.InvariantCulture);
            Assert.Equal(string.Empty, controller.ResetCalibration_pH(S2750SensorType.pH));
            // Both resets run first, so ph and temperature are the uncalibrated baselines.
            Assert.Equal(string.Empty, controller.ResetCalibration_pHTemperature(S2750SensorType.pH));
            float ph = reading(0), temperature = reading(2);

            // Entering ph + 0.5 for the present reading shifts the logged pH by exactly 0.5.
            Assert.Equal(string.Empty, controller.Save_pH1stPointCalibration(S2750SensorType.pH, ph + 0.5f, ph));
            Assert.Equal(ph + 0.5f, reading(0), 3);
            // Readings of 4.1 and 9.8 stand for 4 and 10, a slope of 6 / 5.7 ≈ 1.0526 applied to
            // the already shifted reading. With ph = 7.0, the shifted 7.5 becomes 4 + 3.4 × 1.0526
            // ≈ 7.579.
            Assert.Equal(string.Empty, controller.Save_pH2ndPointCalibration(S2750SensorType.pH, 4f, 4.1f, 10f, 9.8f));
            // The line through the two readings and the values entered for them, applied to the reading.
            Assert.Equal(4f + (ph + 0.5f - 4.1f) * 6f / 5.7f, reading(0), 3);
            // A temperature offset of 0.2 is applied the same way; the two resets after it must
            // restore both baselines to three decimals.
            Assert.Equal(string.Empty, controller.Save_TemperatureCalibration(S2750SensorType.pH, temperature + 0.2f, temperature));
            Assert.Equal(temperature + 0.2f, reading(2), 3);

            Assert.Equal(string.Empty, controller.ResetCalibration_pH(S2750SensorType.pH));
            Assert.Equal(string.Empty, controller.ResetCalibration_pHTemperature(S2750SensorType.pH));
            Assert.Equal(ph, reading(0), 3);
            Assert.Equal(temperature, reading(2), 3);
        }

        [Fact]
        public void S2751OrpCalibrationsAndTheirReset()
        {
            // The ORP test plugs the "2751-orp" device and asks for ORP in every log.
            var controller = Device.Plug<S2751, S2751Controller>("2751-orp");
            Func<float> reading = () => controller.Log(new S2751 { SensorType = S2750SensorType.ORP }).Reading;
            Assert.Equal(string.Empty, controller.ResetCalibration_ORP(S2750SensorType.ORP));
            float orp = reading();
            // The first point shifts the reading by 5. The second-point save is only checked for
            // acceptance before the reset must bring back the baseline.
            Assert.Equal(string.Empty, controller.Save_ORP1stPointCalibration(S2750SensorType.ORP, orp + 5f, orp));
            Assert.Equal(orp + 5f, reading(), 3);
            Assert.Equal(string.Empty, controller.Save_ORP2ndPointCalibration(S2750SensorType.ORP, 200f, 190f, 400f, 395f));
            Assert.Equal(string.Empty, controller.ResetCalibration_ORP(S2750SensorType.ORP));
            Assert.Equal(orp, reading(), 3);
        }
    }
}
