using System;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Asks which sensor type, one member of the enum T, the default settings are made for.
    /// </summary>
    public partial class FormChooseSensor<T> : Form
    {
        public FormChooseSensor(string label, string title)
        {
            InitializeComponent();
            sensorLabel.Text = label;
            Text = title;

            foreach (T type in Enum.GetValues(typeof(T)))
            {
                sensorComboBox.Items.Add(type);
            }
            sensorComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The type selected in the list.
        /// </summary>
        public T GetSensorSelection()
        {
            return (T)sensorComboBox.SelectedItem;
        }
    }
}
