/*
 * Drives the 2580 and 2591 flow controllers against the sensors that Device.Plug attaches. Covers
 * settings read-back, the Bluetooth tag and passkey, totalizer reset, flow-rate, volumetric and
 * zero calibrations with their resets, logging, and loop-current test mode. Calibration checks
 * compare against Flow, the raw 0.005 m3/s in gallons per minute, and read adjustments back as
 * percentages through Percent.
 */
using System.Globalization;
using System.Threading;
using TorvaRix.Business;
using TorvaRix.Entities;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The 2580 and 2591 jobs against the simulated flow sensors (raw flow 0.005 m3/s).
    /// </summary>
    [Collection("Device")]
    public class DeviceFlowTests
    {
        /// <summary>
        /// 0.005 m3/s is 5 L/s, roughly 79 gal/min. This is the unit the 2580 log reading is
        /// compared in.
        /// </summary>
        private static readonly float Flow = 0.005f.CubicMetersPerSecondToMeasurement(S2591FlowUnits.gal_min);

        [Fact]
        public void S2580WriteBluetoothAndTotalizerResetAreReadBack()
        {
            var controller = Device.Plug<S2580, S2580Controller>("2580");
            var sensor = new S2580(S258xType.DN50) { Averaging = S2591Averaging.High, SetPoint20mA = 100f, Adjust20mA = 20.5f };
            controller.Write(sensor);
            Assert.True(controller.SaveBlueToothData("TANK 7", "4321"));
            Assert.True(controller.ResetTotalizer());

            var read = controller.Read(null);
            Assert.Equal("63210000852", read.SensorSerialNumber);
            Assert.Equal("3-2580-P-010", read.SensorPartNumber);
            Assert.Equal(S2591Averaging.High, read.Averaging);
            Assert.Equal(100f, read.SetPoint20mA, 2);
            Assert.Equal(20.5f, read.Adjust20mA);
            Assert.Equal("TANK 7", read.DeviceTag);
            // The passkey written as "4321" reads back padded with zeros to six digits.
            Assert.Equal("004321", read.DevicePasskey);
            // After ResetTotalizer, only the resettable total is zero; the permanent total stays
            // above zero.
            Assert.Equal(0, read.ResettableTotalizer);
            Assert.True(read.PermanentTotalizer > 0);
        }

        [Fact]
        public void S2580FlowRateCalibrationLogAndReset()
        {
            var sensor = new S2580(S258xType.DN50);
            var controller = Device.Plug<S2580, S2580Controller>("2580");
            // Declaring the true flow 10% above the raw reading must leave an adjustment of at
            // least 10 %, and the log then reports that calibrated flow.
            Assert.True(controller.SetFlowRateCalibration(sensor, Flow * 1.1f));
            Assert.True(Percent(controller.GetFlowCalFactorAdjusted(sensor)) >= 10f - 0.01f);
            Assert.Equal(Flow * 1.1f, Device.Plug<S2580>("2580").Log(sensor).Reading, 2);

            // The reset and the query go through a controller made directly rather than through
            // Device.Plug, and the query must then report "0 %".
            controller = new S2580Controller();
            Assert.True(controller.ResetFlowRateCalibration());
            Assert.Equal("0 %", controller.GetFlowCalFactorAdjusted(sensor));
        }

        [Fact]
        public void S2580VolumetricCalibration()
        {
            var sensor = new S2580(S258xType.DN50);
            var controller = Device.Plug<S2580, S2580Controller>("2580");
            Assert.Equal(string.Empty, controller.ResetSensorForLogging());
            // The multiplier already held by the sensor: for example, "10 %" gives 1.10.
            float factor = 1 + Percent(controller.GetFlowCalFactorAdjusted(sensor)) / 100;
            Assert.True(controller.StartVolumeCalibration());
            // The sensor totals flow for about one second between start and stop, so the total is
            // positive, but its size depends on timing.
            Thread.Sleep(1000);
            Assert.True(controller.StopVolumeCalibration());
            float total = controller.GetVolumeCalTotal(sensor);
            Assert.True(total > 0);

            controller = new S2580Controller();
            Assert.True(controller.SetVolumeCalibration(sensor, total * 1.05f));
            // Declaring the real volume 5% above the measured total multiplies the existing factor
            // by 1.05. For example, 1.10 × 1.05 = 1.155, reported as 15.5 %, checked to two
            // decimals.
            Assert.Equal((factor * 1.05f - 1) * 100, Percent(controller.GetFlowCalFactorAdjusted(sensor)), 2);
            Assert.True(controller.ResetFlowRateCalibration());
        }

        [Fact]
        public void S2580ZeroFlowCalibrationAndItsReset()
        {
            var controller = Device.Plug<S2580, S2580Controller>("2580");
            Assert.True(controller.SetZeroFlowCalibration());
            // Zeroing records 0.005 m/s as the offset, and the reset below brings it back to 0
            // m/s.
            Assert.Equal("0.005 m/s", controller.GetZeroOffsetAdjusted(null));

            controller = new S2580Controller();
            Assert.True(controller.ResetZeroCalibration());
            Assert.Equal("0 m/s", controller.GetZeroOffsetAdjusted(null));
        }

        [Fact]
        public void S2591WriteIsReadBack()
        {
            var sensor = new S2591 { Averaging = S2591Averaging.Med, SetPoint20mA = 200f, Adjust4mA = 4.1f };
            Device.Plug<S2591>("2591").Write(sensor);
            var read = Device.Plug<S2591>("2591").Read(null);
            Assert.Equal("63210001952", read.SensorSerialNumber);
            Assert.Equal("3-2591-P-010", read.SensorPartNumber);
            Assert.Equal(S2591Averaging.Med, read.Averaging);
            Assert.Equal(200f, read.SetPoint20mA, 2);
            Assert.Equal(4.1f, read.Adjust4mA);
        }

        [Fact]
        public void S2591LogGivesTheFlowInItsUnit()
        {
            var log = Device.Plug<S2591>("2591").Log(new S2591 { FlowUnits = S2591FlowUnits.L_s });
            // In L/s, the raw 0.005 m3/s reads 5, checked to three decimals.
            Assert.Equal(5f, log.Reading, 3);
        }

        [Fact]
        public void LoopCurrentTestModeAndTestCurrent()
        {
            var s2580 = Device.Plug<S2580, S2580Controller>("2580");
            // Each controller is put in manual test, driven to a fixed current and returned to
            // normal; every step must report success.
            Assert.True(s2580.SetLoopCurrentMode(LoopCurrentMode.ManualTest, true));
            Assert.True(s2580.SetLoopTestCurrent(12f));
            Assert.True(s2580.SetLoopCurrentMode(LoopCurrentMode.Normal, true, 4f));

            var s2591 = Device.Plug<S2591, S2591Controller>("2591");
            Assert.True(s2591.SetLoopCurrentMode(LoopCurrentMode.ManualTest, false));
            Assert.True(s2591.SetLoopTestCurrent(20f));
            Assert.True(s2591.SetLoopCurrentMode(LoopCurrentMode.Normal, false, 20f));
        }

        /// <summary>
        /// Strips the " %" suffix and parses with the invariant culture, so "10.5 %" gives 10.5
        /// under any locale.
        /// </summary>
        private static float Percent(string adjusted)
        {
            return float.Parse(adjusted.Replace(" %", string.Empty), CultureInfo.InvariantCulture);
        }
    }
}
