using System;
using System.IO;
using System.Runtime.Serialization;
using TorvaRix.Entities;
using TorvaRix.Entities.Utilities;
using Xunit;

namespace TorvaRix.Tests
{
    public class EntitiesTests
    {
        [Fact]
        public void SaveAndLoadRoundTripsAnEntity()
        {
            string file = Path.GetTempFileName();
            var sensor = new S2350();
            sensor.Save(file);
            var loaded = Extentions.Load<S2350>(file);
            Assert.NotNull(loaded);
        }
    }
}
