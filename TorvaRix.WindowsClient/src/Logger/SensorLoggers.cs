using TorvaRix.Business;
using TorvaRix.Entities;

namespace TorvaRix.WindowsClient.Logger
{
    /// <summary>
    /// Monitor tab of the 2350 temperature sensor.
    /// </summary>
    public class S2350Logger : BaseSensorLogger<S2350>
    {
    }

    /// <summary>
    /// Monitor tab of the 2450 pressure sensor.
    /// </summary>
    public class S2450Logger : BaseSensorLogger<S2450>
    {
    }

    /// <summary>
    /// Monitor tab of the 2551 flow sensor.
    /// </summary>
    public class S255XLogger : BaseSensorLogger<S2551>
    {
    }

    /// <summary>
    /// Monitor tab of the 2580 flow sensor, whose Log needs the sensor reset for logging first.
    /// </summary>
    public class S2580Logger : BaseSensorLogger<S2580>
    {
        protected override void StartLog(SlaveController<S2580> controller)
        {
            ((S2580Controller)controller).ResetSensorForLogging();
        }
    }

    /// <summary>
    /// Monitor tab of the 2610 dissolved oxygen sensor.
    /// </summary>
    public class S2610Logger : BaseSensorLogger<S2610>
    {
    }

    /// <summary>
    /// Monitor tab of the 2750 pH/ORP sensor.
    /// </summary>
    public class S2750Logger : BaseSensorLogger<S2750>
    {
    }
}
