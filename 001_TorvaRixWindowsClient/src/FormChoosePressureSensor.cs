using System;
using System.Windows.Forms;
using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Asks which pressure range (U, L or H) the 2450 default settings are made for.
    /// </summary>
    public partial class FormChoosePressureSensor : Form
    {
        public FormChoosePressureSensor()
        {
            InitializeComponent();

            foreach (PressureSensorType pressureSensorType in Enum.GetValues(typeof(PressureSensorType)))
            {
                sensorComboBox.Items.Add(pressureSensorType);
            }
            sensorComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The range selected in the list.
        /// </summary>
        public PressureSensorType GetSensorSelection()
        {
            return (PressureSensorType)sensorComboBox.SelectedItem;
        }
    }
}
