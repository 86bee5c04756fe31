/*
 * Edits one S2850 through s2850BindingSource, which the designer binds to the controls on each
 * tab. Read, Open and ResetToDefaults swap in a new object and call ResetBindings(false) so the
 * controls reread their values. Write and Save work on the object that is bound at the time of the
 * call.
 */
using TorvaRix.Entities;
using System;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    public partial class Form2850 : Form, IPersistReset
    {
        #region Constructors

        public Form2850()
        {
            InitializeComponent();
            this.Text = "2850 Sensor";
            // A single-channel S2850 is bound before any read, open or reset.
            s2850BindingSource.DataSource = new S2850(false);
        }

        #endregion 

        #region IDeviceUseForm Members

        public double MinValue { get { throw new NotImplementedException(); } }

        public double MaxValue { get { throw new NotImplementedException(); } }

        public event EventHandler Working;

        public int LogInterval { get { throw new NotImplementedException(); } }

        public void Read()
        {
            using (var proxy = new SensorProxy())
            {
                // The bound object is sent to the proxy, and the object it returns replaces it.
                var read = proxy.Read<S2850>((S2850)s2850BindingSource.Current);

                // The bound data is only replaced on the UI thread.
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the swap without waiting, so Read can return before the
                    // controls show the new values.
                    this.BeginInvoke(new Action(() =>
                    {
                        s2850BindingSource.DataSource = read;
                        s2850BindingSource.ResetBindings(false);
                    }));
                }
                else
                {
                    s2850BindingSource.DataSource = read;
                    s2850BindingSource.ResetBindings(false);
                }
            }
        }

        public void Write()
        {
            using (var proxy = new SensorProxy())
            {
                // The bound object is sent exactly as it stands.
                proxy.Write<S2850>((S2850)s2850BindingSource.Current);
            }
        }

        public void Save(string filename)
        {
            // A null name and an empty name both raise ArgumentNullException.
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            // EndEdit pushes a value still being edited in a control into the object, so the file
            // holds it.
            s2850BindingSource.EndEdit();
            ((S2850)s2850BindingSource.Current).Save(filename);
        }

        public void Open(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            var set = Extentions.Load<S2850>(filename);

            // ResetBindings(false) refreshes values only, since the bound type stays the same.
            s2850BindingSource.DataSource = set;
            s2850BindingSource.ResetBindings(false);
        }

        public void ResetToDefaults()
        {
            // Any edits are lost and a new object takes their place.
            s2850BindingSource.DataSource = new S2850(false);
            s2850BindingSource.ResetBindings(false);
        }

        #endregion
    }
}
