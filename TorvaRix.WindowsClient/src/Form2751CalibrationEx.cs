/*
 * Runs a calibration wizard for one sensor, choosing the pH, temperature or ORP page set and its
 * first page from the operation passed to the constructor. For measurement operations, a
 * background loop polls the sensor about twice a second, shows each reading and appends it to a
 * per-point list; Continue cancels the loop through the shared CancellationTokenSource and moves
 * to a page where the user enters the corrected value. The End and Next handlers check the entry,
 * send it with the latest stored reading to a new S2751Controller on a pool thread, and report the
 * returned string, where empty means success. Reset operations skip polling and call one
 * controller reset method.
 */
using TorvaRix.Business;
using TorvaRix.Entities;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using NLog;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRix.WindowsClient
{
    public partial class Form2751CalibrationEx : Form
    {
        /// <summary>
        /// Each value is cast to an index into customTabControlpHWizard.TabPages, so the order must
        /// match the order the designer adds the pages: first point, first corrected, second point,
        /// second corrected, reset.
        /// </summary>
        private enum pH_WizardTabPages
        {
            pH_FirstPoint,
            pH_FirstCorrected,
            pH_SecondPoint,
            pH_SecondCorrected,
            pH_Reset
        };

        /// <summary>
        /// Cast to indexes of customTabControlpHTemperatureWizard.TabPages, whose pages are added
        /// in this order: reading, corrected entry, reset.
        /// </summary>
        private enum pH_Temp_WizardTabPages
        {
            ph_Temp,
            ph_TempCorrected,
            pH_TempReset
        }

        /// <summary>
        /// Cast to indexes of customTabControlORPWizard.TabPages and must follow the designer's add
        /// order, which mirrors the pH wizard.
        /// </summary>
        private enum ORP_WizardTabPages
        {
            ORP_FirstPoint,
            ORP_FirstCorrected,
            ORP_SecondPoint,
            ORP_SecondCorrected,
            ORP_Reset
        };

        /// <summary>
        /// Indexes the outer tab control, whose pages are added as pH, temperature, ORP. GetReading
        /// also uses the value to decide which text box and list a polled reading goes to.
        /// </summary>
        private enum customTabControlOuterContainerPages
        {
            pH,
            pH_Temperature,
            ORP
        };


        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set once in the constructor and passed to every controller call: the sensor reset,
        /// polling, saves and calibration resets.
        /// </summary>
        private S2750SensorType sensorType;
        private S2751CalibrationOperation calibrationOperation;
        /// <summary>
        /// Replaced by CreateCancelToken before each polling run. The background loop in GetReading
        /// reads it on every pass, and CancelReading cancels it, so it must be created before
        /// GetReading starts.
        /// </summary>
        CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Each poll appends one parsed value, and the lists are never cleared while the form is
        /// open. Validation and the saves read only Last(), so the stored value is the one shown
        /// most recently before Continue stopped polling.
        /// </summary>
        List<float> pH1stPointReadings = new List<float>();
        List<float> pH2ndPointReadings = new List<float>();
        List<float> pHTemperatureReadings = new List<float>();

        /// <summary>
        /// ORP counterparts of the pH lists, filled by GetReading for point 1 or point 2 and read
        /// with Last() when validating and saving.
        /// </summary>
        List<float> ORP1stPointReadings = new List<float>();
        List<float> ORP2ndPointReadings = new List<float>();
        bool shouldClose;
        object calLocker = new object();

        /// <summary>
        /// Stores the operation and sensor type that GoToFirstPage and every controller call use.
        /// The dialog is fixed-size with no minimize or maximize box, matching the designer's fixed
        /// 800-pixel-wide tab container.
        /// </summary>
        public Form2751CalibrationEx(S2751CalibrationOperation calibrationOperation, S2750SensorType sensorType)
        {
            InitializeComponent();
            this.sensorType = sensorType;
            this.calibrationOperation = calibrationOperation;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        private void Form2751CalibrationEx_Load(object sender, EventArgs e)
        {
            // Page selection and the first polling run wait until Load, so the form handle exists
            // before the ToggleActivity and Invoke calls marshal work onto it.
            GoToFirstPage();
        }

        /// <summary>
        /// Every Cancel button in the designer is wired here. CancelReading stops any polling loop
        /// before the form closes.
        /// </summary>
        private void CancelButtonClicked(object sender, EventArgs e)
        {
            CancelReading();
            this.Close();
        }

        private void Form2751CalibrationEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }


        private void CreateCancelToken()
        {
            // Gives each polling run a new source, because once a source has been cancelled it
            // cannot be reset.
            cancellationTokenSource = new CancellationTokenSource();
        }

        private void ToggleActivity(bool active)
        {
            // BeginInvoke queues the change on the UI thread without blocking, so this can be
            // called from handlers and from code running after awaits alike. It needs the form's
            // handle to exist.
            this.BeginInvoke((Action)delegate ()
            {
                this.pictureBoxActivityIndicator.Enabled = active;
                this.pictureBoxActivityIndicator.Visible = active;
            });
        }

        /// <summary>
        /// Picks the outer tab and first wizard page from calibrationOperation. For pH, temperature
        /// and ORP, it also creates a token, shows the spinner and starts polling for point 1. An
        /// operation outside the six handled cases throws InvalidOperationException.
        /// </summary>
        private async void GoToFirstPage()
        {
            switch (calibrationOperation)
            {
                case S2751CalibrationOperation.pH:
                    customTabControlOuterContainer.SelectedTab = customTabControlOuterContainer.TabPages[(int)customTabControlOuterContainerPages.pH];

                    customTabControlpHWizard.SelectedTab = customTabControlpHWizard.TabPages[(int)pH_WizardTabPages.pH_FirstPoint];

                    CreateCancelToken();
                    ToggleActivity(true);
                    // Not awaited: polling keeps running in the background until a Continue or
                    // Cancel handler calls CancelReading, and Load returns at once.
                    GetReading(sensorType, customTabControlOuterContainerPages.pH, 1);

                    break;
                // Reset operations only show the reset page. No token is created and no polling
                // starts until the user presses the reset button.
                case S2751CalibrationOperation.pHReset:
                    customTabControlOuterContainer.SelectedTab = customTabControlOuterContainer.TabPages[(int)customTabControlOuterContainerPages.pH];
                    customTabControlpHWizard.SelectedTab = customTabControlpHWizard.TabPages[(int)pH_WizardTabPages.pH_Reset];
                    break;
                case S2751CalibrationOperation.pH_Temp:
                    customTabControlOuterContainer.SelectedTab = customTabControlOuterContainer.TabPages[(int)customTabControlOuterContainerPages.pH_Temperature];
                    customTabControlpHTemperatureWizard.SelectedTab = customTabControlpHTemperatureWizard.TabPages[(int)pH_Temp_WizardTabPages.ph_Temp];


                    CreateCancelToken();
                    ToggleActivity(true);
                    GetReading(sensorType, customTabControlOuterContainerPages.pH_Temperature, 1);
                    break;
                case S2751CalibrationOperation.pH_TempReset:
                    customTabControlOuterContainer.SelectedTab = customTabControlOuterContainer.TabPages[(int)customTabControlOuterContainerPages.pH_Temperature];
                    customTabControlpHTemperatureWizard.SelectedTab = customTabControlpHTemperatureWizard.TabPages[(int)pH_Temp_WizardTabPages.pH_TempReset];
                    break;
                case S2751CalibrationOperation.ORP:
                    customTabControlOuterContainer.SelectedTab = customTabControlOuterContainer.TabPages[(int)customTabControlOuterContainerPages.ORP];

                    customTabControlORPWizard.SelectedTab = customTabControlORPWizard.TabPages[(int)ORP_WizardTabPages.ORP_FirstPoint];

                    CreateCancelToken();
                    ToggleActivity(true);
                    GetReading(sensorType, customTabControlOuterContainerPages.ORP, 1);
                    break;
                case S2751CalibrationOperation.ORPReset:
                    customTabControlOuterContainer.SelectedTab = customTabControlOuterContainer.TabPages[(int)customTabControlOuterContainerPages.ORP];
                    customTabControlORPWizard.SelectedTab = customTabControlORPWizard.TabPages[(int)ORP_WizardTabPages.ORP_Reset];
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Runs on a pool thread. It first resets the sensor for logging, then polls it every 500
        /// ms until the token is cancelled. Each reading is shown and stored on the UI thread
        /// according to the tab and pointReading (1 or 2). It returns false if it closed the form
        /// because of an error, and true when the loop ended through cancellation.
        /// </summary>
        private async Task<bool> GetReading(S2750SensorType sensorType, customTabControlOuterContainerPages tab, int pointReading)
        {
            bool result = await Task<bool>.Run(() =>
            {
                try
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        //before we start let reset the sensor
                        string resetSenorResult = controller.ResetSensorForLogging(sensorType);

                        // A non-empty result from the sensor reset ends the wizard before any
                        // reading is taken, because the form closes.
                        if (!string.IsNullOrWhiteSpace(resetSenorResult))
                        {
                            MessageBox.Show(resetSenorResult);
                            this.SafeClose();
                            return false;
                        }

                        // The token is checked once per pass, so a cancel takes effect after the
                        // current Log call and sleep finish.
                        while (!cancellationTokenSource.IsCancellationRequested)
                        {
                            // Casts to the SlaveController<S2751> base to call Log with a new
                            // S2751 that carries only the sensor type, on the primary channel.
                            Entities.LogMessage r = ((SlaveController<S2751>)controller).Log(new S2751 { SensorType = sensorType }, LogChannel.Primary);

                            // Invoke blocks this pool thread until the UI thread has updated the
                            // text box and list, so readings are appended in the order they were
                            // polled.
                            this.Invoke((Action)delegate
                            {
                                var splitMessage = r.LogValue.Split(new char[] { ',' });

                                // LogValue must hold at least four comma-separated fields, or
                                // indexing throws and the catch below closes the form. For
                                // example, "7.01,a,24.8,b" becomes "7.01 a 24.8 b".
                                var message = string.Format("{0} {1} {2} {3}", splitMessage[0], splitMessage[1], splitMessage[2], splitMessage[3]);
                                
                                logger.Debug("Message: {0}", message);

                                switch (tab)
                                {
                                    case customTabControlOuterContainerPages.pH:
                                        if (pointReading == 1)
                                        {
                                            this.ph_FirstPointTextBox.Text = message;
                                            // float.Parse uses the current culture, so a field
                                            // written with a decimal point is read according to
                                            // that culture's number format.
                                            this.pH1stPointReadings.Add(float.Parse(splitMessage[0]));
                                        }
                                        else if (pointReading == 2)
                                        {
                                            this.ph_SecondPointTextBox.Text = message;
                                            this.pH2ndPointReadings.Add(float.Parse(splitMessage[0]));
                                        }

                                        //first of the 4 parameters
                                        break;
                                    case customTabControlOuterContainerPages.pH_Temperature:
                                        // The temperature page shows and stores only field 2.
                                        // pointReading is ignored here, because this wizard has a
                                        // single measuring page.
                                        this.ph_TempTextBox.Text = splitMessage[2];
                                        this.pHTemperatureReadings.Add(float.Parse(splitMessage[2]));
                                        //third of the 4 parameters
                                        break;
                                    case customTabControlOuterContainerPages.ORP:
                                        if (pointReading == 1)
                                        {
                                            // Unlike pH, the ORP page shows only field 0, not the
                                            // four-field message.
                                            this.ORP_FirstPointTextBox.Text = splitMessage[0];
                                            this.ORP1stPointReadings.Add(float.Parse(splitMessage[0]));
                                        }
                                        else if (pointReading == 2)
                                        {
                                            this.ORP_SecondPointTextBox.Text = splitMessage[0];
                                            this.ORP2ndPointReadings.Add(float.Parse(splitMessage[0]));
                                        }
                                        break;
                                }

                            });
                            // Sets the polling rate at about two readings a second, plus the time
                            // each Log call takes.
                            Thread.Sleep(500);
                        }
                    }
                }
                // A failed poll (no reply, or a reply the form cannot read) is shown and closes
                // the form, as a failed reset does; after a cancel the form is already going.
                catch (Exception ex) when (!cancellationTokenSource.IsCancellationRequested)
                {
                    logger.Error(ex);
                    MessageBox.Show(ex.Message);
                    this.SafeClose();
                    return false;
                }
                return true;
            });

            return result;
        }

        /// <summary>
        /// Marshals Close onto the UI thread, because GetReading calls it from a pool thread.
        /// </summary>
        private void SafeClose()
        {
            this.Invoke((Action)delegate
            {
                this.Close();
            });
        }


        /// <summary>
        /// Hides the spinner and cancels the current polling run. The token's WaitHandle is
        /// signalled once the token is cancelled, so the wait returns without waiting for the loop
        /// to reach its next check.
        /// </summary>
        private void CancelReading()
        {
            ToggleActivity(false);
            this.cancellationTokenSource.Cancel();
            this.cancellationTokenSource.Token.WaitHandle.WaitOne();
        }

        /// <summary>
        /// Shows the spinner while the reset runs off the UI thread, then reports the result and
        /// closes the form.
        /// </summary>
        private async void buttonResetpHCalibration_Click(object sender, EventArgs e)
        {
            ToggleActivity(true);
            var result = await ResetCalibration(S2751CalibrationOperation.pHReset);

            ToggleActivity(false);
            ShowCalibrationMessageAndClose(result, "pH Reset Calibration");
        }

        private async void buttonResetTemperatureCalibration_Click(object sender, EventArgs e)
        {
            ToggleActivity(true);
            var result = await ResetCalibration(S2751CalibrationOperation.pH_TempReset);

            ToggleActivity(false);
            ShowCalibrationMessageAndClose(result, "Temperature Reset Calibration");
        }

        private async void buttonResetORPCalibration_Click(object sender, EventArgs e)
        {
            ToggleActivity(true);
            var result = await ResetCalibration(S2751CalibrationOperation.ORPReset);

            ToggleActivity(false);
            ShowCalibrationMessageAndClose(result, "ORP Reset Calibration");
        }

        /// <summary>
        /// An empty or whitespace result counts as success, shown with an information icon. Any
        /// other text is shown after a line break as the failure reason, with an error icon. The
        /// form then closes in both cases.
        /// </summary>
        private void ShowCalibrationMessageAndClose(string result, string title)
        {
            MessageBoxIcon icon;

            if (string.IsNullOrWhiteSpace(result))
            {
                icon = MessageBoxIcon.Information;
            }
            else
            {
                icon = MessageBoxIcon.Error;
            }

            MessageBox.Show(string.IsNullOrWhiteSpace(result) ? "Reset Calibration Successful" : string.Format("Reset Calibration Failed{0}{1}", Environment.NewLine, result), title, MessageBoxButtons.OK, icon);

            this.Close();
        }

        /// <summary>
        /// Runs the chosen controller reset on a pool thread and returns its string. An exception,
        /// including the InvalidOperationException for a measurement operation, is logged and its
        /// message returned instead, so callers always get a string and never an exception.
        /// </summary>
        private async Task<string> ResetCalibration(S2751CalibrationOperation calibrationOperation)
        {
            string result = await Task<string>.Run(() =>
            {
                string failResult = string.Empty;
                try
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        switch (calibrationOperation)
                        {
                            case S2751CalibrationOperation.pHReset:
                                // Returning inside the using still disposes the controller before
                                // the task completes.
                                return controller.ResetCalibration_pH(sensorType);
                            case S2751CalibrationOperation.pH_TempReset:
                                return controller.ResetCalibration_pHTemperature(sensorType);
                            case S2751CalibrationOperation.ORPReset:
                                return controller.ResetCalibration_ORP(sensorType);
                            case S2751CalibrationOperation.pH:
                            default:
                                throw new InvalidOperationException();
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    failResult = ex.Message;
                }
                return failResult;
            });

            return result;
        }

        #region pH Details
        /// <summary>
        /// Returns an empty string when the value parses as a float in the range -1 to 14
        /// inclusive. Otherwise it returns the message to show. The pH End and Next handlers use it
        /// as their first check.
        /// </summary>
        private string Validateph_pHUserValue(string value)
        {
            string error = string.Empty;

            if (string.IsNullOrWhiteSpace(value))
            {
                return "Please enter a corrected pH reading.";
            }

            float tempValue;

            if (!float.TryParse(value, out tempValue))
            {
                return "Please enter a valid corrected pH reading.";
            }

            if (tempValue < -1 || tempValue > 14)
            {
                return "Please enter a valid corrected pH reading.";
            }

            return error;
        }

        /// <summary>
        /// Stops point-1 polling so the last stored reading stays fixed while the user types the
        /// corrected value.
        /// </summary>
        private void ph_FirstPointContinueButton_Click(object sender, EventArgs e)
        {
            CancelReading();
            customTabControlpHWizard.SelectedTab = customTabControlpHWizard.TabPages[(int)pH_WizardTabPages.pH_FirstCorrected];
        }

        /// <summary>
        /// Compares the user's corrected value with the last reading polled for point 1. It must
        /// run after Validateph_pHUserValue, because float.Parse here throws on text that check
        /// would reject.
        /// </summary>
        private bool Validate1stpHUserEntry()
        {
            var avereageReading = pH1stPointReadings.Last();

            var userEntry = float.Parse(this.ph_FirstCorrectedTextBox.Text);

            // A difference above 1.35 pH units is refused. For example, a last reading of 7.02
            // against an entry of 7.00 passes (0.02), while an entry of 4.00 fails (3.02).
            if (Math.Abs(userEntry - avereageReading) > 1.35)
            {
                MessageBox.Show("Too far away");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks, in order, that the first entry is still within 1.35 of its reading, that the two
        /// entries are at least 2 apart, and that the two last readings are at least 2 apart. Each
        /// failed check shows its own message and stops.
        /// </summary>
        private bool Validate2ndpHUserEntry()
        {
            var userEntry1 = float.Parse(this.ph_FirstCorrectedTextBox.Text);
            var userEntry2 = float.Parse(this.ph_SecondCorrectedTextBox.Text);
            var avereageReading1 = pH1stPointReadings.Last();
            var avereageReading2 = pH2ndPointReadings.Last();

            if (Math.Abs(avereageReading1 - userEntry1) > 1.35)
            {
                MessageBox.Show("Measured values Too far away");
                return false;
            }

            // For example, entries 7.00 and 4.00 differ by 3 and pass, while 7.00 and 6.00 differ
            // by 1 and are refused.
            if (Math.Abs(userEntry2 - userEntry1) < 2f)
            {
                MessageBox.Show("User values Too close");
                return false;
            }


            if (Math.Abs(avereageReading2 - avereageReading1) < 2f)
            {
                MessageBox.Show("Measured values Too close");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates and saves point 1 on its own, then moves to the second-point page and starts
        /// polling point 2. On a non-empty save result it shows an error and stays on this page.
        /// </summary>
        private async void ph_FirstCorrectedNextButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_pHUserValue(ph_FirstCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            if (Validate1stpHUserEntry())
            {
                // The new token is created before the save so that it is ready when GetReading
                // starts for point 2 after the await.
                CreateCancelToken();
                ToggleActivity(true);
                
                string result = await Task<string>.Run(() =>
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        return controller.Save_pH1stPointCalibration(sensorType, float.Parse(ph_FirstCorrectedTextBox.Text), pH1stPointReadings.Last());
                    }
                });

                ToggleActivity(false);

                if (!string.IsNullOrWhiteSpace(result))
                {
                    MessageBox.Show(string.Format("Error saveing the 1st point cal, calibration will stop"));
                }
                else
                {
                    customTabControlpHWizard.SelectedTab = customTabControlpHWizard.TabPages[(int)pH_WizardTabPages.pH_SecondPoint];
                    // Starts point-2 polling without awaiting it. It writes to
                    // ph_SecondPointTextBox and pH2ndPointReadings until Continue cancels it.
                    GetReading(sensorType, customTabControlOuterContainerPages.pH, 2);
                }
            }
        }

        /// <summary>
        /// Saves a one-point pH calibration from the corrected value and the last point-1 reading,
        /// reports the outcome, and then closes the form.
        /// </summary>
        private async void ph_FirstCorrectedEndButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_pHUserValue(ph_FirstCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            if (!Validate1stpHUserEntry())
            {
                return;
            }


            try
            {
                ToggleActivity(true);

                string result = await Task<string>.Run(() =>
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        return controller.Save_pH1stPointCalibration(sensorType, float.Parse(ph_FirstCorrectedTextBox.Text), pH1stPointReadings.Last());
                    }
                });

                ToggleActivity(false);

                MessageBoxIcon icon;

                if (string.IsNullOrWhiteSpace(result))
                {
                    icon = MessageBoxIcon.Information;
                }
                else
                {
                    icon = MessageBoxIcon.Error;
                }

                MessageBox.Show(string.IsNullOrWhiteSpace(result) ? "1st point Calibration Successful" : string.Format("1st point Calibration Failed{0}{1}", Environment.NewLine, result), "1st point Calibration", MessageBoxButtons.OK, icon);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {

                ToggleActivity(false);
            }
            // Reached after success, a failed save result or an exception alike, so the wizard
            // always ends here once validation has passed.
            this.Close();
        }

        /// <summary>
        /// Stops point-2 polling so pH2ndPointReadings.Last() is the value shown when the user
        /// moved on.
        /// </summary>
        private void ph_SecondPointContinueButton_Click(object sender, EventArgs e)
        {
            CancelReading();
            customTabControlpHWizard.SelectedTab = customTabControlpHWizard.TabPages[(int)pH_WizardTabPages.pH_SecondCorrected];
            ToggleActivity(false);
        }

        /// <summary>
        /// Validates the second entry's range and then both points together, then saves both
        /// corrected values with their last readings in one call.
        /// </summary>
        private async void ph_SecondCorrectedEndButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_pHUserValue(ph_SecondCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            if (!Validate2ndpHUserEntry())
            {
                return;
            }
            try
            {
                ToggleActivity(true);
                string result = await Task<string>.Run(() =>
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        // Point 1 is sent again here, taken from the still-filled first-corrected
                        // text box and pH1stPointReadings, so both points go to the controller
                        // together.
                        return controller.Save_pH2ndPointCalibration(sensorType, float.Parse(ph_FirstCorrectedTextBox.Text), pH1stPointReadings.Last(), float.Parse(ph_SecondCorrectedTextBox.Text), pH2ndPointReadings.Last());
                    }
                });

                ToggleActivity(false);

                MessageBoxIcon icon;
                if (string.IsNullOrWhiteSpace(result))
                {
                    icon = MessageBoxIcon.Information;
                }
                else
                {
                    icon = MessageBoxIcon.Error;
                }

                MessageBox.Show(string.IsNullOrWhiteSpace(result) ? "2nd point Calibration Successful" : string.Format("2nd point Calibration Failed{0}{1}", Environment.NewLine, result), "2nd point Calibration", MessageBoxButtons.OK, icon);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {


                ToggleActivity(false);
            }

            this.Close();
        }
        #endregion

        #region pH_Temp
        /// <summary>
        /// Stops temperature polling so the last stored reading matches what the user saw, then
        /// shows the corrected-entry page.
        /// </summary>
        private void ph_TempContinueButton_Click(object sender, EventArgs e)
        {
            CancelReading();
            customTabControlpHTemperatureWizard.SelectedTab = customTabControlpHTemperatureWizard.TabPages[(int)pH_Temp_WizardTabPages.ph_TempCorrected];
            ToggleActivity(false);
        }

        /// <summary>
        /// Accepts any value that parses as a float in the range -100 to 100 inclusive. It returns
        /// an empty string on success or the message to show otherwise.
        /// </summary>
        private string Validateph_tempUserValue(string value)
        {
            string error = string.Empty;

            if (string.IsNullOrWhiteSpace(value))
            {
                return "Please enter a corrected temp reading.";
            }

            float tempValue;

            if (!float.TryParse(value, out tempValue))
            {
                return "Please enter a valid corrected temp reading.";
            }

            if (tempValue < -100 || tempValue > 100)
            {
                return "Please enter a valid corrected temp reading.";
            }

            return error;
        }
        /// <summary>
        /// After the range check, saves the corrected temperature with the last polled reading,
        /// reports the result and closes the form whatever the outcome.
        /// </summary>
        private async void ph_TempEndButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_tempUserValue(ph_TempCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            try
            {
                ToggleActivity(true);
                string result = await Task<string>.Run(() =>
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        return controller.Save_TemperatureCalibration(sensorType
                            , float.Parse(ph_TempCorrectedTextBox.Text)
                            , pHTemperatureReadings.Last());
                    }
                });

                ToggleActivity(false);

                MessageBoxIcon icon;
                if (string.IsNullOrWhiteSpace(result))
                {
                    icon = MessageBoxIcon.Information;
                }
                else
                {
                    icon = MessageBoxIcon.Error;
                }


                MessageBox.Show(string.IsNullOrWhiteSpace(result) ? "Temperature Calibration Successful" : string.Format("Temperature Calibration Failed{0}{1}", Environment.NewLine, result), "Temperature Calibration", MessageBoxButtons.OK, icon);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ToggleActivity(false);
            }
            this.Close();
        }
        #endregion

        #region ORP
        /// <summary>
        /// Accepts floats from -1999 to 1999 inclusive, returning an empty string on success or the
        /// message to show otherwise.
        /// </summary>
        private string Validateph_ORPUserValue(string value)
        {
            string error = string.Empty;

            if (string.IsNullOrWhiteSpace(value))
            {
                return "Please enter a corrected ORP reading.";
            }

            float tempValue;

            if (!float.TryParse(value, out tempValue))
            {
                return "Please enter a valid corrected ORP reading.";
            }

            if (tempValue < -1999 || tempValue > 1999)
            {
                return "Please enter a valid corrected ORP reading.";
            }

            return error;
        }

        /// <summary>
        /// Compares the ORP entry with the last point-1 reading, refusing a gap above 80. For
        /// example, a reading of 220 passes an entry of 250 (30) and refuses an entry of 320 (100).
        /// </summary>
        private bool Validate1stORPUserEntry()
        {
            var avereageReading = ORP1stPointReadings.Last();

            var userEntry = float.Parse(ORP_FirstCorrectedTextBox.Text);

            if (Math.Abs(userEntry - avereageReading) > 80f)
            {
                MessageBox.Show("Too far away");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stops point-1 ORP polling, fixing ORP1stPointReadings.Last(), and shows the
        /// corrected-entry page.
        /// </summary>
        private void ORP_FirstPointContinueButton_Click(object sender, EventArgs e)
        {
            CancelReading();
            customTabControlORPWizard.SelectedTab = customTabControlORPWizard.TabPages[(int)ORP_WizardTabPages.ORP_FirstCorrected];
        }

        /// <summary>
        /// Unlike the pH Next handler, this saves nothing. The point-1 entry stays in its text box
        /// and list until the second-point save sends both points, and polling for point 2 starts
        /// right away with a new token.
        /// </summary>
        private void ORP_FirstCorrectedNextButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_ORPUserValue(ORP_FirstCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            if (Validate1stORPUserEntry())
            {
                customTabControlORPWizard.SelectedTab = customTabControlORPWizard.TabPages[(int)ORP_WizardTabPages.ORP_SecondPoint];
                CreateCancelToken();
                ToggleActivity(true);
                GetReading(sensorType, customTabControlOuterContainerPages.ORP, 2);
            }
        }

        /// <summary>
        /// Saves a one-point ORP calibration from the corrected value and the last point-1 reading,
        /// reports the result, and then closes the form.
        /// </summary>
        private async void ORP_FirstCorrectedEndButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_ORPUserValue(ORP_FirstCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            if (!Validate1stORPUserEntry())
            {
                return;
            }

            try
            {
                ToggleActivity(true);

                string result = await Task<string>.Run(() =>
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        return controller.Save_ORP1stPointCalibration(sensorType, float.Parse(ORP_FirstCorrectedTextBox.Text), ORP1stPointReadings.Last());
                    }
                });

                ToggleActivity(false);

                MessageBoxIcon icon;
                if (string.IsNullOrWhiteSpace(result))
                {
                    icon = MessageBoxIcon.Information;
                }
                else
                {
                    icon = MessageBoxIcon.Error;
                }

                MessageBox.Show(string.IsNullOrWhiteSpace(result) ? "1st point Calibration Successful" : string.Format("1st point Calibration Failed{0}{1}", Environment.NewLine, result), "1st point Calibration", MessageBoxButtons.OK, icon);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ToggleActivity(false);
            }

            this.Close();
        }

        /// <summary>
        /// Stops point-2 ORP polling so ORP2ndPointReadings.Last() stays fixed, then hides the
        /// spinner.
        /// </summary>
        private void ORP_SecondPointContinueButton_Click(object sender, EventArgs e)
        {
            CancelReading();
            customTabControlORPWizard.SelectedTab = customTabControlORPWizard.TabPages[(int)ORP_WizardTabPages.ORP_SecondCorrected];
            ToggleActivity(false);
        }

        /// <summary>
        /// Checks only the second entry's range, then saves both ORP points in one call and closes
        /// the form.
        /// </summary>
        private async void ORP_SecondCorrectedEndButton_Click(object sender, EventArgs e)
        {
            string error = Validateph_ORPUserValue(ORP_SecondCorrectedTextBox.Text);

            if (!string.IsNullOrWhiteSpace(error))
            {
                MessageBox.Show(error);
                return;
            }

            try
            {
            ToggleActivity(true);
                string result = await Task<string>.Run(() =>
                {
                    using (S2751Controller controller = new S2751Controller())
                    {
                        // The first-point values come from the text box and list filled before
                        // Next was pressed, because ORP_FirstCorrectedNextButton_Click did not
                        // save them.
                        return controller.Save_ORP2ndPointCalibration(sensorType, float.Parse(ORP_FirstCorrectedTextBox.Text), ORP1stPointReadings.Last(), float.Parse(ORP_SecondCorrectedTextBox.Text), ORP2ndPointReadings.Last());
                    }
                });

                ToggleActivity(false);

                MessageBoxIcon icon;
                if (string.IsNullOrWhiteSpace(result))
                {
                    icon = MessageBoxIcon.Information;
                }
                else
                {
                    icon = MessageBoxIcon.Error;
                }

                MessageBox.Show(string.IsNullOrWhiteSpace(result) ? "2nd point Calibration Successful" : string.Format("2nd point Calibration Failed{0}{1}", Environment.NewLine, result), "2nd point Calibration", MessageBoxButtons.OK, icon);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {

                ToggleActivity(false);
            }

            this.Close();
        }
        #endregion
    }
}
