using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Asks which 258x body size (DN25 to DN100) the default settings are made for.
    /// </summary>
    public class FormChoose258xSensor : FormChooseSensor<S258xType>
    {
        public FormChoose258xSensor()
            : base("258x Sensor size", "Choose 258x Sensor")
        {
        }
    }
}
