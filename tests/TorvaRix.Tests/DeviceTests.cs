using System;
using System.IO;
using TorvaRix.Business;
using TorvaRix.Entities;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// TORVARIX_DEVICE is process-wide, so every test that plugs a sensor into the stand-in runs
    /// in this collection, one at a time.
    /// </summary>
    [CollectionDefinition("Device")]
    public class DeviceCollection
    {
    }

    /// <summary>
    /// Plugs a simulated sensor in (stubs/): sets TORVARIX_DEVICE, and points Mono's registry at
    /// a temporary folder once.
    /// </summary>
    public static class Device
    {
        /// <summary>
        /// Runs once, before the first Plug call, so MONO_REGISTRY_PATH already points at an
        /// existing folder under the temp directory when any controller is built. The folder is
        /// shared by every run and is never cleared here.
        /// </summary>
        static Device()
        {
            string registry = Path.Combine(Path.GetTempPath(), "torvarix-registry");
            Directory.CreateDirectory(registry);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        public static SlaveController<T> Plug<T>(string device)
        {
            // Passing null removes the variable, which the tests expect to surface as "No serial
            // ports found". The value stays set for later calls until the next Plug.
            Environment.SetEnvironmentVariable("TORVARIX_DEVICE", device);
            return SlaveFactory.Create<T>();
        }

        /// <summary>
        /// Does the same as the other overload, but builds the given controller subclass with its
        /// parameterless constructor instead of going through SlaveFactory.
        /// </summary>
        public static TController Plug<T, TController>(string device) where TController : SlaveController<T>, new()
        {
            Environment.SetEnvironmentVariable("TORVARIX_DEVICE", device);
            return new TController();
        }
    }

    [Collection("Device")]
    public class DeviceTests
    {
        [Fact]
        public void ErrorPathsRefuseTheJob()
        {
            // Record.Exception returns null when nothing is thrown, so a read that unexpectedly
            // succeeds fails here with a NullReferenceException on ex.Message rather than with an
            // assertion message.
            var ex = Record.Exception(() => Device.Plug<S2250>(null).Read(null));
            Assert.Equal("No serial ports found", ex.Message);

            ex = Record.Exception(() => Device.Plug<S2250>("2350").Read(null));
            Assert.Equal("Sensor is not a 2250.", ex.Message);

            // Set points written for the 250 PSI range land on a 10 PSI sensor: the entity
            // refuses them when they are read back.
            var wrongRange = new S2450(PressureSensorType.H) { SetPoint20mA = 200f };
            Device.Plug<S2450>("2450").Write(wrongRange);
            try
            {
                Assert.Throws<ArgumentException>(() => Device.Plug<S2450>("2450").Read(null));
            }
            finally
            {
                Device.Plug<S2450>("2450").Write(new S2450());
            }
        }

        [Fact]
        public void S2250WriteInMetresIsReadBack()
        {
            // Specific gravity is given on the written entity and again on the read template, so
            // both conversions use 1.2.
            var sensor = new S2250 { SpecificGravity = 1.2f };
            sensor.SetPoint4mA = 0.5f;
            sensor.SetPoint20mA = 20f;
            Device.Plug<S2250>("2250").Write(sensor);
            var read = Device.Plug<S2250>("2250").Read(new S2250 { SpecificGravity = 1.2f });
            Assert.Equal("63210000522", read.SerialNumber);
            Assert.Equal(PressureSensorType.L, read.PressureSensorType);
            // The precision argument rounds both sides to one decimal place before comparing.
            Assert.Equal(0.5f, read.SetPoint4mA, 1);
            Assert.Equal(20f, read.SetPoint20mA, 1);
        }

        [Fact]
        public void S2250LogConvertsTheReadingToTheLevelUnit()
        {
            var log = Device.Plug<S2250>("2250").Log(new S2250 { HydrostaticLevelUnit = HydrostaticLevelUnit.Feet });
            Assert.Equal(5.25f.PSIInFeet(1f), log.Reading, 3);
        }

        [Fact]
        public void S2350WriteInFahrenheitIsReadBack()
        {
            var sensor = new S2350 { TempratureUnit = TempratureUnit.Fahrenheit };
            sensor.SetPoint4mA = 40f;
            sensor.SetPoint20mA = 150f;
            Device.Plug<S2350>("2350").Write(sensor);
            var read = Device.Plug<S2350>("2350").Read(new S2350 { TempratureUnit = TempratureUnit.Fahrenheit });
            Assert.Equal("63210000532", read.SerialNumber);
            // Set points are compared only to whole degrees (precision 0).
            Assert.Equal(40f, read.SetPoint4mA, 0);
            Assert.Equal(150f, read.SetPoint20mA, 0);
        }

        [Fact]
        public void S2350LogConvertsToFahrenheit()
        {
            var log = Device.Plug<S2350>("2350").Log(new S2350 { TempratureUnit = TempratureUnit.Fahrenheit });
            Assert.Equal(25.5f.CelsiusToFahrenheit(), log.Reading, 3);
        }

        [Fact]
        public void S2450WriteInKpaIsReadBack()
        {
            var sensor = new S2450 { PressureEngineeringUnit = PressureEngineeringUnit.kPa };
            sensor.SetPoint4mA = 5f;
            sensor.SetPoint20mA = 50f;
            Device.Plug<S2450>("2450").Write(sensor);
            // The read template must name kPa again, or the set points would be reported in the
            // template's default unit.
            var read = Device.Plug<S2450>("2450").Read(new S2450 { PressureEngineeringUnit = PressureEngineeringUnit.kPa });
            Assert.Equal(PressureSensorType.U, read.PressureSensorType);
            Assert.Equal(5f, read.SetPoint4mA, 1);
            Assert.Equal(50f, read.SetPoint20mA, 1);
        }

        [Fact]
        public void S2450LogsInKpaBarAndPsi()
        {
            var controller = Device.Plug<S2450>("2450");
            // One controller serves all three logs, and each template only chooses the unit.
            Assert.Equal(5.25f.PSItoKPA(), controller.Log(new S2450 { PressureEngineeringUnit = PressureEngineeringUnit.kPa }).Reading, 3);
            // Bar is checked to four places, where the other units use three.
            Assert.Equal(5.25f.PSItoBAR(), controller.Log(new S2450 { PressureEngineeringUnit = PressureEngineeringUnit.Bar }).Reading, 4);
            Assert.Equal(5.25f, controller.Log(new S2450()).Reading, 3);
        }

        [Fact]
        public void S2551WriteIsReadBack()
        {
            var sensor = new S2551 { FlowUnits = S255XFlowUnits.Liter, KFactor = 55.5f, SetPoint20mA = 80f, LowFlowCutoff = 10f };
            Device.Plug<S2551>("2551").Write(sensor);
            var read = Device.Plug<S2551>("2551").Read(null);
            Assert.Equal("63210001552", read.SerialNumber);
            Assert.Equal(S255xSensorType.S3L, read.S255xSensorType);
            Assert.Equal(S255XFlowUnits.Liter, read.FlowUnits);
            Assert.Equal(55.5f, read.KFactor, 3);
            Assert.Equal(80f, read.SetPoint20mA, 3);
            Assert.Equal(10f, read.LowFlowCutoff, 3);
        }

        [Fact]
        public void S2551LogGivesTheFlowFromTheReading()
        {
            var sensor = new S2551 { TimeBase = S255XTimeBase.Min, KFactor = 60f };
            var log = Device.Plug<S2551>("2551").Log(sensor);
            Assert.Equal(12.34f, log.Reading, 3);
        }

        [Fact]
        public void S2841ReadGivesTheSerialNumber()
        {
            Assert.Equal("63210001482", Device.Plug<S2841>("2841").Read(null).SerialNumber);
        }

        [Theory]
        [InlineData("2850", false)]
        [InlineData("2850-dual", true)]
        public void S2850WriteIsReadBack(string device, bool dual)
        {
            var sensor = new S2850(dual) { CustomCellConstantChannel1 = 0.1f, CustomTemperatureOffsetChannel1 = 0.5f };
            if (dual)
            {
                sensor.CustomCellConstantChannel2 = 10f;
                sensor.CustomTemperatureOffsetChannel2 = -1.5f;
            }

            Device.Plug<S2850>(device).Write(sensor);
            var read = Device.Plug<S2850>(device).Read(null);
            Assert.Equal(dual, read.IsDualChannel);
            Assert.Equal(0.1f, read.CustomCellConstantChannel1);
            Assert.Equal(0.5f, read.CustomTemperatureOffsetChannel1);
            Assert.Equal(dual ? 10f : 0f, read.CustomCellConstantChannel2);
            Assert.Equal(dual ? -1.5f : 0f, read.CustomTemperatureOffsetChannel2);
        }
    }
}
