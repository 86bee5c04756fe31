/*
 * A modal dialog that puts a 2591 or 2580 sensor into manual loop-test mode and lets the user move
 * its test current with a slider before saving or cancelling. Load switches the sensor to
 * ManualTest on a worker thread and records in sensorConnected whether that worked; this flag
 * decides whether any later sensor call is made. Slider changes restart a one-second timer, and
 * its tick sends the settled value with SetLoopTestCurrent. Save and Cancel stop the timer, return
 * the sensor to Normal mode (Save passes the slider value, Cancel passes 0) and set DialogResult.
 * While pictureBoxActivityIndicator is enabled it acts as a busy flag, and the form refuses to
 * close.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    public partial class FormAdjustErrorCurrent : Form
    {
        /// <summary>
        /// Chooses which controller class handles each call; the switch statements throw
        /// InvalidOperationException for any other value.
        /// </summary>
        public enum Sensor
        {
            S2591 = 0,
            S2580 = 1
        }
        Sensor sensor = Sensor.S2580;
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        float initialValue = 0f;
        /// <summary>
        /// These defaults are the 4 mA range; SetupForm replaces them with 19 and 21 when the 20 mA
        /// point is adjusted.
        /// </summary>
        float trackBarMin = 3.8f, trackBarMax = 5f;
        /// <summary>
        /// Set only from Load's result. When false, slider moves only update the text box, and Save
        /// and Cancel skip the sensor.
        /// </summary>
        bool sensorConnected = false;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so Timer_Tick can read and write controls
        /// directly.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// True selects the 4 mA point and false the 20 mA point. It sets the range and titles and
        /// is passed to every SetLoopCurrentMode call.
        /// </summary>
        bool errorAdjust4mA = false;
        public FormAdjustErrorCurrent(bool errorAdjust4mA, Sensor sensor, float initialValue)
        {
            InitializeComponent();

            this.errorAdjust4mA = errorAdjust4mA;
            this.sensor = sensor;
            this.initialValue = initialValue;
            // Each ValueChanged stops and restarts this timer, so a value is sent only after the
            // slider has rested for one second.
            timer.Interval = 1000;
            timer.Tick += Timer_Tick;

            // Example: Sensor.S2591 with errorAdjust4mA false gives the caption "2591 20mA
            // Adjust".
            Text = string.Format("{0} {1}mA Adjust", (sensor == Sensor.S2580 ? "2580" : "2591"), errorAdjust4mA ? 4 : 20);
        }
        /// <summary>
        /// Returns the slider position whether or not Save reached the sensor.
        /// </summary>
        public float GetLastValue()
        {
            return floatTrackBar1.Value;
        }
        private async void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped so it fires once per pause, and ValueChanged starts it again.
            timer.Stop();
            // The value is read on the UI thread before the worker starts, so the lambda never
            // touches the control.
            float tickedValue = floatTrackBar1.Value;
            LockGUI(true);
            try
            {
                await Task.Run(() =>
                {
                    switch (sensor)
                    {
                        case Sensor.S2591:
                            using (Business.S2591Controller business = new Business.S2591Controller())
                            {
                                business.SetLoopTestCurrent(tickedValue);
                            }
                            break;
                        case Sensor.S2580:
                            using (Business.S2580Controller business = new Business.S2580Controller())
                            {
                                business.SetLoopTestCurrent(tickedValue);
                            }
                            break;
                        default:
                            throw new InvalidOperationException();
                    }
                });
            }
            catch (Exception ex)
            {

                logger.Error(ex);
            }
            finally
            {
                LockGUI(false);
            }
            // This runs even when the send failed, because the catch only logs.
            textBoxCurrent.Text = tickedValue.ToString("n2");
            floatTrackBar1.Focus();
            floatTrackBar1.Select();
        }
        private async void FormAdjustErrorCurrent_Load(object sender, EventArgs e)
        {
            // SetupForm assigns the slider Value, which raises ValueChanged. sensorConnected is
            // still false at that point, so the handler only fills the text box.
            LockGUI(true);
            SetupForm();

            // Any exception yields false, so the form falls back to offline mode. The finally
            // block calls LockGUI from the worker thread, which is why LockGUI marshals through
            // BeginInvoke.
            sensorConnected = await Task.Run(() =>
            {
                bool returnValue = false;
                try
                {
                    switch (sensor)
                    {
                        case Sensor.S2591:
                            using (Business.S2591Controller business = new Business.S2591Controller())
                            {
                                returnValue = business.SetLoopCurrentMode(Business.LoopCurrentMode.ManualTest, errorAdjust4mA, 0f);
                            }
                            break;
                        case Sensor.S2580:
                            using (Business.S2580Controller business = new Business.S2580Controller())
                            {
                                returnValue = business.SetLoopCurrentMode(Business.LoopCurrentMode.ManualTest, errorAdjust4mA, 0f);
                            }
                            break;
                        default:
                            throw new InvalidOperationException();
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    returnValue = false;
                }
                finally
                {
                    LockGUI(false);
                }
                return returnValue;
            });
            labelSensorStatus.Text = sensorConnected ? "Connected to sensor" : "Offline";
            floatTrackBar1.Focus();
        }
        private async void floatTrackBar1_ValueChanged(object sender, EventArgs e)
        {
            if (sensorConnected)
            {
                timer.Stop();
                // This estimates the thumb's x position linearly across the control width.
                // Example: range 3.8–5, width 475 and value 4.4 give 0.6 × 475 / 1.2 = 237.5,
                // which becomes 237 px; the tooltip appears 20 px above for 400 ms.
                float thumbX = (float)(floatTrackBar1.Value - floatTrackBar1.Minimum) * (float)floatTrackBar1.Width / (float)(floatTrackBar1.Maximum - floatTrackBar1.Minimum);
                toolTip1.Show(floatTrackBar1.Value.ToString(), floatTrackBar1, (int)thumbX, -20, 400);
                timer.Start();
            }
            else
            {
                textBoxCurrent.Text = floatTrackBar1.Value.ToString("n2");
            }
        }
        private async void buttonCancel_Click(object sender, EventArgs e)
        {
            // Stopping the timer here keeps a pending tick from sending a test current after the
            // sensor has left test mode.
            timer.Stop();
            if (sensorConnected)
            {
                LockGUI(true);
                try
                {
                    await Task.Run(() =>
                    {
                        bool finished = false;
                        switch (sensor)
                        {
                            case Sensor.S2591:
                                using (Business.S2591Controller business = new Business.S2591Controller())
                                {
                                    finished = business.SetLoopCurrentMode(Business.LoopCurrentMode.Normal, errorAdjust4mA, 0f);
                                }
                                break;
                            case Sensor.S2580:
                                using (Business.S2580Controller business = new Business.S2580Controller())
                                {
                                    finished = business.SetLoopCurrentMode(Business.LoopCurrentMode.Normal, errorAdjust4mA, 0f);
                                }
                                break;
                            default:
                                throw new InvalidOperationException();
                        }
                        return finished;
                    });
                }
                catch (Exception x)
                {
                    logger.Error(x);
                }
                finally
                {
                    // The synchronous variant is needed because the code is back on the UI thread
                    // here. The busy flag must be cleared before DialogResult starts closing;
                    // otherwise FormClosing would still see the indicator enabled and cancel the
                    // close.
                    LockGUIBlocking(false);
                }
            }
            // This is set on every path, including a failed or offline call, and it closes the
            // modal dialog.
            DialogResult = DialogResult.Cancel;
        }
        private async void buttonSave_Click(object sender, EventArgs e)
        {
            timer.Stop();
            if (sensorConnected)
            {
                LockGUI(true);
                float tickedValue = floatTrackBar1.Value;
                try
                {
                    await Task.Run(() =>
                    {
                        bool finished = false;
                        switch (sensor)
                        {
                            case Sensor.S2591:
                                using (Business.S2591Controller business = new Business.S2591Controller())
                                {
                                    // Unlike Cancel, Save passes the chosen current along with the
                                    // switch back to Normal mode.
                                    finished = business.SetLoopCurrentMode(Business.LoopCurrentMode.Normal, errorAdjust4mA, tickedValue);
                                }
                                break;
                            case Sensor.S2580:
                                using (Business.S2580Controller business = new Business.S2580Controller())
                                {
                                    finished = business.SetLoopCurrentMode(Business.LoopCurrentMode.Normal, errorAdjust4mA, tickedValue);
                                }
                                break;
                            default:
                                throw new InvalidOperationException();
                        }
                        return finished;
                    });
                }
                catch (Exception x)
                {
                    logger.Error(x);
                }
                finally
                {
                    LockGUIBlocking(false);
                }
            }
            DialogResult = DialogResult.OK;
        }
        private void FormAdjustErrorCurrent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // LockGUI(true) enables the indicator, so its state shows that a sensor call is still
            // in progress.
            if (pictureBoxActivityIndicator.Enabled)
            {
                MessageBox.Show("Please wait for the operation to complete.");
                e.Cancel = true;
            }
        }

        private void SetupForm()
        {
            labelTitle.Text = string.Format("{0} mA Adjust", errorAdjust4mA ? 4 : 20);
            if (!errorAdjust4mA)
            {
                // Example: the 20 mA point shows the labels "19.00 mA" and "21.00 mA".
                trackBarMin = 19f;
                trackBarMax = 21f;
            }
            floatTrackBar1.Minimum = trackBarMin;
            labelMin.Text = string.Format("{0} mA", trackBarMin.ToString("n2"));
            labelMax.Text = string.Format("{0} mA", trackBarMax.ToString("n2"));
            floatTrackBar1.Maximum = trackBarMax;
            // Value is assigned last, after the range for the chosen point has been applied.
            floatTrackBar1.Value = initialValue;
        }
        private void LockGUI(bool locked)
        {
            // BeginInvoke queues the change onto the UI thread, so this can be called from the
            // worker thread. The controls change later, not when the method returns.
            BeginInvoke(new Action(() =>
            {
                pictureBoxActivityIndicator.Enabled = locked;
                pictureBoxActivityIndicator.Visible = locked;
                buttonCancel.Enabled = !locked;
                buttonSave.Enabled = !locked;
                floatTrackBar1.Enabled = !locked;
            }));
        }
        /// <summary>
        /// This applies the changes immediately and must be called on the UI thread.
        /// </summary>
        private void LockGUIBlocking(bool locked)
        {
            pictureBoxActivityIndicator.Enabled = locked;
            pictureBoxActivityIndicator.Visible = locked;
            buttonCancel.Enabled = !locked;
            buttonSave.Enabled = !locked;
            floatTrackBar1.Enabled = !locked;
        }

        /// <summary>
        /// The text box is read-only and not a tab stop, so a click sends focus back to the slider.
        /// </summary>
        private void textBoxCurrent_Click(object sender, EventArgs e)
        {
            floatTrackBar1.Focus();
        }
    }
}
