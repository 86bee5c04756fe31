/*
 * Walks a 2610 through dissolved-oxygen calibration, one button per step, each step run through
 * RunStep. Each handler that succeeds enables only the next button, giving the order Start 100,
 * Read 100, Write 100, Start 0, Read 0, Write 0. The reads store their results in fields that the
 * later steps pass back to the controller. The form creates the controller on the first step and
 * disposes it when the form closes.
 */
using System;
using System.Windows.Forms;
using TorvaRix.Business;
using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Dissolved-oxygen calibration of a 2610: the 100 % saturation step, then the 0 % step, or
    /// (opened with reset) the reset of the calibration. All steps run on one S2610Controller, so
    /// the Write steps use the port the Start steps opened.
    /// </summary>
    public partial class FormDOCal : Form
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Null until the first step runs, then reused by every later step until the form closes.
        /// </summary>
        private S2610Controller controller;
        /// <summary>
        /// Filled by the 100 % read; Write100Sat and Initialize0PercentCalibration both use it, so
        /// the 0 % steps depend on the 100 % read.
        /// </summary>
        private S2610SatResult result100;
        private S2610SatResult result0;

        public FormDOCal(bool reset)
        {
            InitializeComponent();

            // With reset only the reset button is offered; otherwise only the calibration panel is
            // shown.
            calibrationPanel.Visible = !reset;
            resetButton.Visible = reset;
            Text = reset ? "Reset Calibration" : "Dissolved Oxygen Calibration";
        }

        /// <summary>
        /// Runs one step on the shared controller (created on this thread, which it sets to en-US);
        /// an error is shown and leaves the buttons as they were.
        /// </summary>
        private bool RunStep(Action step)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The controller is made inside the try so a failure to create it is logged and
                // shown like a step error. It is made before step() runs, so the lambda's
                // controller field is set when the lambda reads it.
                if (controller == null)
                {
                    controller = new S2610Controller();
                }
                step();
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // The cursor is restored whether the step succeeded or threw.
                Cursor = Cursors.Default;
            }
        }

        private static string FormatResult(S2610SatResult result)
        {
            return string.Format("DO: {0}  Temperature: {1}", result.PPM100Percent, result.Temp100Percent);
        }

        private void start100Button_Click(object sender, EventArgs e)
        {
            if (RunStep(() => controller.Initialize100PercentCalibration()))
            {
                statusLabel.Text = "100 % calibration started; read when the reading is stable.";
                read100Button.Enabled = true;
            }
        }

        private void read100Button_Click(object sender, EventArgs e)
        {
            if (RunStep(() => result100 = controller.ReadCalValues()))
            {
                values100Label.Text = FormatResult(result100);
                write100Button.Enabled = true;
            }
        }

        private void write100Button_Click(object sender, EventArgs e)
        {
            string result = null;
            if (RunStep(() => result = controller.Write100Sat(result100)))
            {
                // A non-empty reply from Write100Sat is shown and stops the sequence here, so the
                // 0 % start button stays disabled.
                if (!string.IsNullOrEmpty(result))
                {
                    statusLabel.Text = string.Format("100 % calibration: {0}", result);
                    return;
                }

                statusLabel.Text = "100 % calibration written; place the sensor in the 0 % solution.";
                start0Button.Enabled = true;
            }
        }

        private void start0Button_Click(object sender, EventArgs e)
        {
            if (RunStep(() => controller.Initialize0PercentCalibration(result100)))
            {
                statusLabel.Text = "0 % calibration started; read when the reading is stable.";
                read0Button.Enabled = true;
            }
        }

        private void read0Button_Click(object sender, EventArgs e)
        {
            if (RunStep(() => result0 = controller.Read0Sat()))
            {
                values0Label.Text = FormatResult(result0);
                write0Button.Enabled = true;
            }
        }

        private void write0Button_Click(object sender, EventArgs e)
        {
            string result = null;
            if (RunStep(() => result = controller.Write0Sat(result0)))
            {
                // Unlike the 100 % write, any reply here, empty or not, is shown as the outcome.
                statusLabel.Text = string.Format("Calibration: {0}", result);
            }
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            string result = null;
            if (RunStep(() => result = controller.ResetCalibration()))
            {
                statusLabel.Text = string.Format("Reset calibration: {0}", result);
            }
        }

        private void FormDOCal_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (controller != null)
            {
                // The controller is disposed and cleared, so a step run after this would create a
                // new one.
                controller.Dispose();
                controller = null;
            }
        }
    }
}
