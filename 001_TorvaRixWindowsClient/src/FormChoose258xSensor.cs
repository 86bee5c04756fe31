using System;
using System.Windows.Forms;
using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Asks which 258x body size (DN25 to DN100) the default settings are made for.
    /// </summary>
    public partial class FormChoose258xSensor : Form
    {
        public FormChoose258xSensor()
        {
            InitializeComponent();

            foreach (S258xType s258xType in Enum.GetValues(typeof(S258xType)))
            {
                sensorComboBox.Items.Add(s258xType);
            }
            sensorComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The size selected in the list.
        /// </summary>
        public S258xType GetSensorSelection()
        {
            return (S258xType)sensorComboBox.SelectedItem;
        }
    }
}
