using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Asks which pressure range (U, L or H) the 2450 default settings are made for.
    /// </summary>
    public class FormChoosePressureSensor : FormChooseSensor<PressureSensorType>
    {
        public FormChoosePressureSensor()
            : base("Pressure range", "Choose Pressure Sensor")
        {
        }
    }
}
