// Device stand-in, not the product's code: a simulated 2610 dissolved-oxygen sensor.
// It is compiled into TorvaRix.Communications only off Windows.
namespace TorvaRix.Communications
{
    /// <summary>
    /// 2610 dissolved-oxygen sensor, "$=A" registers after the short address: 8 cap expiry (Unix
    /// time), 49 temperature unit (1 C, 2 F), 124 barometric pressure, 120 salinity, 9502 loop
    /// source (1 TORR, 2 temperature, 3 ppm, 4 %), 9505/9503 set points, live readings 38 (TORR),
    /// 54 (ppm), 62 (% saturation), 46 (deg C), and the calibration registers.
    /// </summary>
    internal class S2610Sensor : Sensor
    {
        public S2610Sensor()
            : base("2610", "do", "32", "A8=1893456000;A49=1;A124=1013.2;A120=0;A9502=3;A9505=0;A9503=20;A38=159.2;A54=8.26;A62=100.0;A46=25.0;A41=117;A118=0;A122=1013.2;A126=0;A128=0;A130=0;A132=0;A134=0;A136=0;A138=1;A140=0;A9305=57346;A9463=1000")
        {
        }
    }
}
