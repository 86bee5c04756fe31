/*
 * Runs a dialog that calibrates an S2580 sensor, or resets its calibration, for one operation
 * chosen by the caller. On load, the operation's enum value selects both a tab and a branch. Rate
 * and ZeroFlow poll live log readings on a pool thread until the user presses Set or Cancel, then
 * send the calibration and show the adjusted value. Volumetric polls a running volume total
 * between Start and Stop, and Set Volume then sends the dispensed amount. The two reset operations
 * make a single call. Handlers and background loops coordinate through one shared
 * CancellationTokenSource, a cancel flag and a working flag, and every sensor call uses a new
 * S2580Controller in a using block on a pool thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorvaRix.Business;
using TorvaRix.Entities;
using NLog;

namespace TorvaRix.WindowsClient
{
    public class Form2580Calibration : Form
    {
        /// <summary>
        /// Chosen by the caller and fixed for the dialog's life; it decides the tab shown, the
        /// window title and the branch taken in GoToFirstPage.
        /// </summary>
        private S2580CalibrationOperation calibrationOperation;
        /// <summary>
        /// Shared between the UI thread, which cancels it, and the pool-thread loops, which poll
        /// it. The loops read this field on every pass, so replacing it while a loop runs makes
        /// that loop watch the new source.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        private readonly S2580 sensor;
        /// <summary>
        /// Set only by the Cancel button and never cleared; after a reading ends, it decides
        /// whether the dialog closes with Cancel or goes on to calibrate.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// Changed on the UI thread through ToggleActivity and read by FormClosing; while true, any
        /// attempt to close the dialog is refused.
        /// </summary>
        private bool working;

        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so Dispose finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Button buttonCancel;
        private PictureBox pictureBoxActivityIndicator;
        /// <summary>
        /// Its five pages are added in enum order, and GoToFirstPage selects one by casting the
        /// operation to int.
        /// </summary>
        private TorvaRix.WindowsClient.Controls.CustomTabControl customTabControlCalibration;
        private TabPage tabPageRate;
        private TabPage tabPageVolumetric;
        private TabPage tabPageZeroFlow;
        private TabPage tabPageResetFlow;
        private TabPage tabPageResetZeroFlow;
        private Label label1;
        private TableLayoutPanel flowRateTableLayoutPanel;
        private Label flowRateCalibrationLabel;
        private Label flowRateLiveReadingLabel;
        private Label flowRateInstructionsLabel;
        private TextBox flowRateLiveReadingTextBox;
        private Label flowRateSetActualFlowLabel;
        private TextBox flowRateActualFlowTextBox;
        private Button flowRateSetFlowButton;
        /// <summary>
        /// Despite its name, this panel holds the ZeroFlow tab's controls.
        /// </summary>
        private TableLayoutPanel rateTableLayoutPanel;
        private Label zeroFlowCalibrationLabel;
        private Label liveReadingLabel;
        private Label zeroFlowInstructionLabel1;
        private Label zeroFlowInstructionLabel2;
        private Button setZeroFlowButton;
        private TextBox zeroFlowCalibrationTextBox;
        private TableLayoutPanel volumetricTableLayoutPanel;
        private Label volumetricCalibrationLabel;
        private Label volumetricLiveReadingLabel;
        private Label volumetricInstructionsLabel;
        private TextBox volumetricLiveReadingTextBox;
        private Label volumetricSetActualAmountDispensed;
        private TextBox volumetricActualAmountDispensedTextBox;
        private Button setVolumeButton;
        private Button volumeStartCalibrationButton;
        private Button volumeStopCalibrationButton;
        private TableLayoutPanel resetFlowTableLayoutPanel;
        private Label resetFlowLabel;
        private TableLayoutPanel resetZeroFlowTableLayoutPanel;
        private Label resetZeroFlowLabel;

        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// InitializeComponent must run before InitInterface, because InitInterface writes to
        /// setVolumeButton, which the designer code creates.
        /// </summary>
        public Form2580Calibration(S2580CalibrationOperation calibrationOperation, S2580 s2580)
        {
            InitializeComponent();
            this.calibrationOperation = calibrationOperation;
            // A null sensor is rejected at construction, so later code can use it without checks.
            this.sensor = s2580 ?? throw new ArgumentNullException();
            // Set after InitializeComponent so these values override the designer defaults, giving
            // a fixed-size dialog with no maximize or minimize box.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.InitInterface();
        }

        /// <summary>
        /// Runs once before the form is first shown. GoToFirstPage is async void, so Load returns
        /// at its first await while the reading carries on in the background.
        /// </summary>
        private void Form2580Calibration_Load(object sender, EventArgs e)
        {
            // Uses the enum's name as the window title, so ZeroFlow shows as "ZeroFlow".
            this.Text = calibrationOperation.ToString();
            // Gives the Volumetric path a source to cancel; Rate and ZeroFlow replace it with
            // their own before they read.
            CreateCancelToken();
            GoToFirstPage();
        }

        /// <summary>
        /// In the Rate and ZeroFlow reading loops and the Volumetric total loop, this is the only
        /// way to end with DialogResult.Cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Set before cancelling so that the awaiting code sees it after the loop ends and
            // closes with DialogResult.Cancel instead of calibrating.
            cancel = true;
            CancelReading();
        }

        /// <summary>
        /// For example, "12.5" passes the check and stops the reading, while "" or "abc" just
        /// re-enables the button. Parsing uses the current culture, as does the second parse in
        /// GoToFirstPage, so both read the same value.
        /// </summary>
        private async void flowRateSetFlowButton_Click(object sender, EventArgs e)
        {
            // valid flow
            flowRateSetFlowButton.Enabled = false;
            if (!string.IsNullOrWhiteSpace(flowRateActualFlowTextBox.Text) &&
                float.TryParse(flowRateActualFlowTextBox.Text, out float result))
            {
                // Stopping the reading lets the awaiting Rate branch in GoToFirstPage continue and
                // send the entered flow; the button is enabled again if the text does not parse.
                CancelReading();
                // Disabled so that Cancel cannot set the cancel flag while the calibration result
                // is being sent.
                buttonCancel.Enabled = false;
            }
            else
            {
                flowRateSetFlowButton.Enabled = true;
            }
        }

        /// <summary>
        /// Start is disabled here and never re-enabled, so the volume loop runs once per dialog,
        /// with the source created in GoToFirstPage.
        /// </summary>
        private async void volumeStartCalibrationButton_Click(object sender, EventArgs e)
        {
            ToggleActivity(true);
            volumeStartCalibrationButton.Enabled = false;
            volumeStopCalibrationButton.Enabled = true;
            buttonCancel.Enabled = true;
            // Returns once the Stop or Cancel button cancels the token, after the volume
            // calibration on the sensor has been stopped.
            await GetCalTotal(sensor);
            // A Stop press also ends the await, but leaves cancel false, so the dialog stays open
            // for Set Volume.
            if (cancel)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Cancel stays enabled after Stop, so the user can still choose between Set Volume and
        /// Cancel.
        /// </summary>
        private void volumeStopCalibrationButton_Click(object sender, EventArgs e)
        {
            volumeStopCalibrationButton.Enabled = false;
            CancelReading();
            // Set Volume becomes available only after the volume total has stopped counting.
            setVolumeButton.Enabled = true;
        }

        /// <summary>
        /// Runs only after Stop has ended the volume loop. It uses no token source, and Cancel is
        /// disabled, so once sent the calibration cannot be abandoned.
        /// </summary>
        private async void setVolumeButton_Click(object sender, EventArgs e)
        {
            //validate flow
            if (!string.IsNullOrWhiteSpace(volumetricActualAmountDispensedTextBox.Text) && float.TryParse(volumetricActualAmountDispensedTextBox.Text, out float actualAmountDispensed))
            {

                this.setVolumeButton.Enabled = false;
                this.buttonCancel.Enabled = false;
                ToggleActivity(true);
                var result = await Task.Run(() =>
                {
                    // A one-second pause before the calibration command is sent, taken on the pool
                    // thread so the UI stays responsive.
                    Thread.Sleep(1000);
                    using (var controller = new S2580Controller())
                    {
                        var resultData = controller.SetVolumeCalibration(sensor, actualAmountDispensed);
                        var calFactorAdjustment = string.Empty;
                        // The adjusted factor is read only after a successful set; on failure it
                        // stays an empty string and only the failure message is shown.
                        if (resultData)
                        {
                            calFactorAdjustment = controller.GetFlowCalFactorAdjusted(sensor);
                        }

                        return new CalibrationResult
                        {
                            Success = resultData,
                            CalFactorAdjustment = calFactorAdjustment
                        };
                    }
                });


                string message = string.Empty;
                var messageBoxImage = MessageBoxIcon.Asterisk;
                if (result.Success)
                {
                    // With a successful set, the box shows the success line, then "Cal Factor
                    // Adjusted", then whatever text GetFlowCalFactorAdjusted returned, each on its
                    // own line.
                    message = $@"Volume Calibration was Successful{Environment.NewLine}Cal Factor Adjusted{Environment.NewLine}" +
                                        $@"{result.CalFactorAdjustment}";
                }
                else
                {
                    message = $@"Volume Calibration was Unsuccessful";
                    messageBoxImage = MessageBoxIcon.Hand;
                }
                ToggleActivity(false);
                MessageBox.Show(message, "", MessageBoxButtons.OK, messageBoxImage);
                // The result is OK even when calibration failed; the outcome is reported only in
                // the message box.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Invalid input leaves every button as it was, so the user can correct the amount
                // and press Set Volume again.
                MessageBox.Show("Enter a valid numeric value for Actual amount Dispensed");
            }
        }

        /// <summary>
        /// Zero flow needs no entered value, so no validation comes before stopping the reading.
        /// </summary>
        private async void setZeroFlowButton_Click(object sender, EventArgs e)
        {
            setZeroFlowButton.Enabled = false;
            // Ends the live reading so that the ZeroFlow branch in GoToFirstPage goes on to set
            // the zero offset.
            CancelReading();
            buttonCancel.Enabled = false;
        }


        /// <summary>
        /// Runs after InitializeComponent and replaces the designer's "Set Volume" text with the
        /// string stored under key "S2580setVolumeButton" in Form0252's resource manager.
        /// </summary>
        private void InitInterface()
        {
            this.setVolumeButton.Text = Form0252.ResourceManager.GetString("S2580setVolumeButton");
        }

        /// <summary>
        /// The new source starts uncancelled; a loop that reads the field afterwards runs until
        /// this source is cancelled.
        /// </summary>
        private void CreateCancelToken()
        {
            cancellationTokenSource = new CancellationTokenSource();

        }

        /// <summary>
        /// BeginInvoke needs the window handle to exist. Every caller runs from Load onward, when
        /// the handle has been created.
        /// </summary>
        private void ToggleActivity(bool active)
        {
            // Posted with BeginInvoke, so working and the spinner change only after the current UI
            // message finishes, not when this call returns.
            this.BeginInvoke((Action)(() =>
            {
                working = active;
                pictureBoxActivityIndicator.Enabled = active;
                pictureBoxActivityIndicator.Visible = active;
            }));
        }

        /// <summary>
        /// The field is null only before Load creates the first source, and then the call only
        /// hides the spinner.
        /// </summary>
        private async void CancelReading()
        {
            ToggleActivity(false);
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
                // Blocks the UI thread until the token's wait handle is signalled; Cancel sets it,
                // so this returns once cancellation has been requested, not once the background
                // loop has exited.
                cancellationTokenSource.Token.WaitHandle.WaitOne();
            }
        }

        /// <summary>
        /// Called once from Load. Because it is async void, the Rate and ZeroFlow branches stay
        /// suspended at GetReading until a button ends the loop, and then resume on the UI thread.
        /// </summary>
        private async void GoToFirstPage()
        {
            // The tab index is taken directly from the enum value, so the tab order (Rate,
            // Volumetric, ZeroFlow, ResetFlow, ResetZeroFlow) must match the order of
            // S2580CalibrationOperation.
            this.customTabControlCalibration.SelectedIndex = (int)calibrationOperation;

            // Each branch that finishes its work ends by closing the dialog; Volumetric instead
            // hands control to the Start, Stop and Set Volume buttons.
            switch (calibrationOperation)
            {
                case S2580CalibrationOperation.Rate:
                    ToggleActivity(true);
                    // A fresh token source is needed for each reading loop, because a source that
                    // was cancelled once stays cancelled and the loop would exit at once.
                    CreateCancelToken();
                    // Returns after the user presses Set Flow or Cancel, or with false when the sensor
                    // reset fails; the cancel flag set by the Cancel button decides which branch follows.
                    var readingStarted = await GetReading(sensor);
                    if (!readingStarted)
                    {
                        // working is also cleared directly, because ToggleActivity only posts the
                        // change and the Close just below would otherwise still see true and be
                        // refused.
                        ToggleActivity(false);
                        working = false;
                    }
                    // The cancel flag is tested first, so a Cancel press closes the dialog even
                    // though GetReading returned true.
                    if (cancel || !readingStarted)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        Close();
                    }
                    else
                    {
                        ToggleActivity(true);
                        // Reads the value that flowRateSetFlowButton_Click checked before it
                        // stopped the loop; if parsing fails here, actualFlow is 0.
                        float.TryParse(flowRateActualFlowTextBox.Text, out float actualFlow);
                        // The sensor calls run on a pool thread; the await resumes on the UI
                        // thread to show the result.
                        var result = await Task.Run(() =>
                        {
                            Thread.Sleep(1000);
                            using (var controller = new S2580Controller())
                            {
                                // The adjusted cal factor is fetched only when the set succeeded;
                                // otherwise it stays empty and is not shown.
                                var resultData = controller.SetFlowRateCalibration(sensor, actualFlow);
                                var calFactorAdjustment = string.Empty;
                                if (resultData)
                                {
                                    calFactorAdjustment = controller.GetFlowCalFactorAdjusted(sensor);
                                }

                                return new CalibrationResult
                                {
                                    Success = resultData,
                                    CalFactorAdjustment = calFactorAdjustment
                                };
                            }
                        });


                        var message = $@"";
                        var messageBoxImage = MessageBoxIcon.Asterisk;
                        if (result.Success)
                        {
                            message = $@"Flow Rate Calibration was Successful{Environment.NewLine}Cal Factor Adjusted{Environment.NewLine}" +
                                                $@"{result.CalFactorAdjustment}";
                        }
                        else
                        {
                            message = $@"Flow Rate Calibration was Unsuccessful";
                            messageBoxImage = MessageBoxIcon.Hand;
                        }

                        // The message box runs a modal message loop, so the posted
                        // ToggleActivity(false) takes effect before Close and FormClosing sees
                        // working as false.
                        ToggleActivity(false);
                        MessageBox.Show(message, "", MessageBoxButtons.OK, messageBoxImage);
                        // As with Volume, a failed calibration still returns OK; the message box
                        // is the only place the failure is reported.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }

                    break;

                case S2580CalibrationOperation.Volumetric:
                    // Volumetric does not start reading on load; the user starts it with Start
                    // Calibration, so Stop, Set Volume and Cancel begin disabled.
                    this.volumeStopCalibrationButton.Enabled = false;
                    this.setVolumeButton.Enabled = false;
                    this.buttonCancel.Enabled = false;
                    // This replaces the source created in Load, and the volume loop started by
                    // Start polls this one.
                    CreateCancelToken();
                    break;

                case S2580CalibrationOperation.ZeroFlow:


                    // Follows the same sequence as Rate: poll live readings until Set Zero Flow or
                    // Cancel, then calibrate or close.
                    ToggleActivity(true);
                    CreateCancelToken();
                    // Both live text boxes are written by GetReading, so the ZeroFlow tab shows
                    // the same readings that Rate would.
                    var zeroFlowReadingStarted = await GetReading(sensor);
                    if (!zeroFlowReadingStarted)
                    {
                        ToggleActivity(false);
                        working = false;
                    }
                    if (cancel || !zeroFlowReadingStarted)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        Close();
                    }
                    else
                    {
                        ToggleActivity(true);
                        var result = await Task.Run(() =>
                        {
                            Thread.Sleep(1000);
                            using (var controller = new S2580Controller())
                            {
                                // Unlike the flow and volume calls, this one is not passed the
                                // sensor.
                                var resultData = controller.SetZeroFlowCalibration();
                                var calFactorAdjustment = string.Empty;
                                if (resultData)
                                {
                                    // Zero flow reports the adjusted zero offset rather than the
                                    // flow cal factor.
                                    calFactorAdjustment = controller.GetZeroOffsetAdjusted(sensor);
                                }

                                return new CalibrationResult
                                {
                                    Success = resultData,
                                    CalFactorAdjustment = calFactorAdjustment
                                };
                            }
                        });


                        var message = $@"";
                        var messageBoxImage = MessageBoxIcon.Asterisk;
                        if (result.Success)
                        {
                            // A successful zero flow shows "Zero Offset Adjusted" followed by the
                            // offset text returned by GetZeroOffsetAdjusted.
                            message = $@"Zero Flow Calibration was Successful{Environment.NewLine}Zero Offset Adjusted{Environment.NewLine}" +
                                                $@"{result.CalFactorAdjustment}";
                        }
                        else
                        {
                            message = $@"Zero Flow Calibration was Unsuccessful";
                            messageBoxImage = MessageBoxIcon.Hand;
                        }

                        ToggleActivity(false);
                        MessageBox.Show(message, "", MessageBoxButtons.OK, messageBoxImage);
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    break;
                case S2580CalibrationOperation.ResetFlow:
                case S2580CalibrationOperation.ResetZeroFlow:
                    ToggleActivity(true);
                    // A reset cannot be cancelled once started, so Cancel is disabled for its
                    // whole duration.
                    this.buttonCancel.Enabled = false;
                    // ResetCalibration is given the same operation, so only its ResetFlow and
                    // ResetZeroFlow cases can be reached from here.
                    var result2 = await this.ResetCalibration(calibrationOperation);
                    ToggleActivity(false);

                    MessageBox.Show(result2 ? "The reset calibration operation completed sucessfully" : "The reset calibration was not sucessful");
                    // Unlike the other branches, this one sets no DialogResult before closing.
                    this.Close();
                    break;

                default:
                    // Because GoToFirstPage is async void, this exception goes to the UI thread's
                    // synchronization context rather than back to Load.
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Only the two reset operations are valid here; the others throw InvalidOperationException
        /// and unknown values throw ArgumentOutOfRangeException, both surfacing when awaited.
        /// </summary>
        private async Task<bool> ResetCalibration(S2580CalibrationOperation calibrationOperation)
        {
            // The controller exists only for this one call and is disposed as soon as the reset
            // returns or throws.
            return await Task.Run(() =>
                                {
                                    using (var controller = new S2580Controller())
                                    {
                                        switch (calibrationOperation)
                                        {
                                            case S2580CalibrationOperation.Volumetric:
                                            case S2580CalibrationOperation.ZeroFlow:
                                                throw new InvalidOperationException();
                                            case S2580CalibrationOperation.ResetFlow:
                                                return controller.ResetFlowRateCalibration();
                                            case S2580CalibrationOperation.ResetZeroFlow:
                                                return controller.ResetZeroCalibration();
                                            case S2580CalibrationOperation.Rate:
                                                throw new InvalidOperationException();
                                            default:
                                                throw new ArgumentOutOfRangeException();
                                        }
                                    }
                                });
        }

        /// <summary>
        /// Returns false only when the logging reset reports text; otherwise it returns true once
        /// the loop ends through cancellation, whichever button caused it.
        /// </summary>
        private async Task<bool> GetReading(S2580 sensor)
        {
            return await Task.Run(() =>
            {
                using (var s2580Controller = new S2580Controller())
                {
                    // reset the sensor for logging
                    var results = s2580Controller.ResetSensorForLogging();
                    // Any non-empty text returned by the reset is treated as an error message, and
                    // the dialog closes without a reading.
                    if (!string.IsNullOrWhiteSpace(results))
                    {
                        MessageBox.Show(results);
                        // SafeClose uses Invoke because this code runs on a pool thread and Close
                        // must run on the UI thread.
                        SafeClose();
                        return false;
                    }
                    // The reading loop runs until the shared token source is cancelled;
                    // CancelReading from the Set Flow, Set Zero Flow or Cancel button is what ends
                    // it and lets the caller continue.
                    while (!cancellationTokenSource.IsCancellationRequested)
                    {
                        // The log line is comma-separated; four fields are needed when temperature
                        // is supported and two otherwise, and fewer fields throw
                        // IndexOutOfRangeException on the worker thread.
                        var valueArray = ((SlaveController<S2580>)s2580Controller).Log(sensor, LogChannel.Primary).LogValue.Split(',');
                        string message = string.Empty;
                        if (sensor.SupportsTemeratureReadings)
                            message = string.Format("{0} {1} {2}{3} {4}", valueArray[0], valueArray[1], Environment.NewLine, valueArray[2], valueArray[3]);
                        else
                            message = string.Format("{0} {1}", valueArray[0], valueArray[1]);

                        // Invoke marshals the update to the UI thread and blocks until it is done;
                        // both live boxes get the same text because only one tab is shown at a
                        // time.
                        this.Invoke((Action)(() =>
                        {
                            flowRateLiveReadingTextBox.Text = message;
                            zeroFlowCalibrationTextBox.Text = message;
                        }));
                        // Each pass waits 200 ms after the UI update, so readings refresh at most
                        // about five times a second, plus however long the Log call takes.
                        Thread.Sleep(200);
                    }
                }
                return true;
            });
        }

        /// <summary>
        /// Returns false when the logging reset reports text, and true once Stop or Cancel has
        /// ended the loop; volumeStartCalibrationButton_Click ignores the returned value.
        /// </summary>
        private async Task<bool> GetCalTotal(S2580 sensor)
        {
            return await Task.Run(() =>
            {
                using (var s2580Controller = new S2580Controller())
                {
                    //reset the sensor for logging
                    var results = s2580Controller.ResetSensorForLogging();
                    if (!string.IsNullOrWhiteSpace(results))
                    {
                        MessageBox.Show(results);
                        SafeClose();
                        return false;
                    }

                    // start the volume calibration
                    if (!s2580Controller.StartVolumeCalibration())
                        MessageBox.Show("Volume Calibration can not be started.");


                    while (!cancellationTokenSource.IsCancellationRequested)
                    {
                        // For example, Stop pressed during this call lets it finish, then the
                        // check below skips the UI update and the loop exits on its next test.
                        var calTotal = s2580Controller.GetVolumeCalTotal(sensor);
                        // Checked again after the blocking read, so a total that arrives after
                        // Stop is not written to the box and the loop does not sleep for another
                        // second.
                        if (!cancellationTokenSource.IsCancellationRequested)
                        {
                            this.Invoke((Action)(() =>
                            {
                                volumetricLiveReadingTextBox.Text = calTotal.ToString();
                            }));
                            Thread.Sleep(1000);  // gives the pump room to stabilize
                        }
                    }
                    // stop the volume calibration
                    s2580Controller.StopVolumeCalibration();
                }
                return true;
            });
        }

        /// <summary>
        /// Invoke blocks the calling pool thread until Close, including the FormClosing handler,
        /// has finished on the UI thread.
        /// </summary>
        private void SafeClose()
        {
            this.Invoke((Action)(() =>
            {
                Close();
            }));
        }

        /// <summary>
        /// This also covers the title-bar close button, which the FixedDialog style keeps.
        /// </summary>
        private void Form2580Calibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While working is true the dialog cannot be closed; each path clears it with
            // ToggleActivity(false) before calling Close, and because that change is posted, a
            // Close made in the same message can still see the old value.
            if (working)
            {
                e.Cancel = true;
                // The message is shown and the dialog stays open; the user has to wait for the
                // running operation or press Cancel where it is enabled.
                MessageBox.Show("Please wait for the operation to complete.");
            }
        }

        /// <summary>
        /// Because components stays null, only base.Dispose does work here, releasing the controls
        /// added to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The five tab pages are added in the order Rate, Volumetric, ZeroFlow,
        /// ResetFlow, ResetZeroFlow, and SelectedIndex follows that order, not the pages' TabIndex
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2580Calibration));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.buttonCancel = new Button();
            this.pictureBoxActivityIndicator = new PictureBox();
            this.customTabControlCalibration = new TorvaRix.WindowsClient.Controls.CustomTabControl();
            this.tabPageRate = new TabPage();
            this.flowRateTableLayoutPanel = new TableLayoutPanel();
            this.flowRateCalibrationLabel = new Label();
            this.flowRateLiveReadingLabel = new Label();
            this.flowRateInstructionsLabel = new Label();
            this.flowRateLiveReadingTextBox = new TextBox();
            this.flowRateSetActualFlowLabel = new Label();
            this.flowRateActualFlowTextBox = new TextBox();
            this.flowRateSetFlowButton = new Button();
            this.tabPageVolumetric = new TabPage();
            this.volumetricTableLayoutPanel = new TableLayoutPanel();
            this.volumetricCalibrationLabel = new Label();
            this.volumetricLiveReadingLabel = new Label();
            this.volumetricInstructionsLabel = new Label();
            this.volumetricLiveReadingTextBox = new TextBox();
            this.volumetricSetActualAmountDispensed = new Label();
            this.volumetricActualAmountDispensedTextBox = new TextBox();
            this.setVolumeButton = new Button();
            this.volumeStartCalibrationButton = new Button();
            this.volumeStopCalibrationButton = new Button();
            this.tabPageZeroFlow = new TabPage();
            this.rateTableLayoutPanel = new TableLayoutPanel();
            this.zeroFlowCalibrationLabel = new Label();
            this.liveReadingLabel = new Label();
            this.zeroFlowInstructionLabel1 = new Label();
            this.zeroFlowInstructionLabel2 = new Label();
            this.setZeroFlowButton = new Button();
            this.zeroFlowCalibrationTextBox = new TextBox();
            this.tabPageResetFlow = new TabPage();
            this.resetFlowTableLayoutPanel = new TableLayoutPanel();
            this.resetFlowLabel = new Label();
            this.tabPageResetZeroFlow = new TabPage();
            this.resetZeroFlowTableLayoutPanel = new TableLayoutPanel();
            this.resetZeroFlowLabel = new Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivityIndicator)).BeginInit();
            this.customTabControlCalibration.SuspendLayout();
            this.tabPageRate.SuspendLayout();
            this.flowRateTableLayoutPanel.SuspendLayout();
            this.tabPageVolumetric.SuspendLayout();
            this.volumetricTableLayoutPanel.SuspendLayout();
            this.tabPageZeroFlow.SuspendLayout();
            this.rateTableLayoutPanel.SuspendLayout();
            this.tabPageResetFlow.SuspendLayout();
            this.resetFlowTableLayoutPanel.SuspendLayout();
            this.tabPageResetZeroFlow.SuspendLayout();
            this.resetZeroFlowTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.pictureBoxActivityIndicator);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 394);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 56);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(86, 19);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 13);
            this.label1.TabIndex = 10;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(703, 19);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // pictureBoxActivityIndicator
            // 
            this.pictureBoxActivityIndicator.Anchor = AnchorStyles.None;
            this.pictureBoxActivityIndicator.Enabled = false;
            this.pictureBoxActivityIndicator.Image = global::TorvaRix.WindowsClient.Properties.Resources.ajax_loader;
            this.pictureBoxActivityIndicator.Location = new Point(375, 6);
            this.pictureBoxActivityIndicator.Name = "pictureBoxActivityIndicator";
            this.pictureBoxActivityIndicator.Size = new Size(51, 45);
            this.pictureBoxActivityIndicator.TabIndex = 8;
            this.pictureBoxActivityIndicator.TabStop = false;
            this.pictureBoxActivityIndicator.Visible = false;
            // 
            // customTabControlCalibration
            // 
            this.customTabControlCalibration.Controls.Add(this.tabPageRate);
            this.customTabControlCalibration.Controls.Add(this.tabPageVolumetric);
            this.customTabControlCalibration.Controls.Add(this.tabPageZeroFlow);
            this.customTabControlCalibration.Controls.Add(this.tabPageResetFlow);
            this.customTabControlCalibration.Controls.Add(this.tabPageResetZeroFlow);
            this.customTabControlCalibration.Dock = DockStyle.Fill;
            this.customTabControlCalibration.Location = new Point(0, 0);
            this.customTabControlCalibration.Name = "customTabControlCalibration";
            this.customTabControlCalibration.SelectedIndex = 0;
            this.customTabControlCalibration.Size = new Size(800, 394);
            this.customTabControlCalibration.TabIndex = 1;
            // 
            // tabPageRate
            // 
            this.tabPageRate.Controls.Add(this.flowRateTableLayoutPanel);
            this.tabPageRate.Location = new Point(4, 22);
            this.tabPageRate.Name = "tabPageRate";
            this.tabPageRate.Padding = new Padding(3);
            this.tabPageRate.Size = new Size(792, 368);
            this.tabPageRate.TabIndex = 0;
            this.tabPageRate.Text = "Rate";
            this.tabPageRate.UseVisualStyleBackColor = true;
            // 
            // flowRateTableLayoutPanel
            // 
            this.flowRateTableLayoutPanel.ColumnCount = 3;
            this.flowRateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 338F));
            this.flowRateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125F));
            this.flowRateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateCalibrationLabel, 0, 1);
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateLiveReadingLabel, 0, 2);
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateInstructionsLabel, 0, 3);
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateLiveReadingTextBox, 1, 3);
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateSetActualFlowLabel, 0, 6);
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateActualFlowTextBox, 1, 6);
            this.flowRateTableLayoutPanel.Controls.Add(this.flowRateSetFlowButton, 2, 6);
            this.flowRateTableLayoutPanel.Dock = DockStyle.Fill;
            this.flowRateTableLayoutPanel.Location = new Point(3, 3);
            this.flowRateTableLayoutPanel.Margin = new Padding(2);
            this.flowRateTableLayoutPanel.Name = "flowRateTableLayoutPanel";
            this.flowRateTableLayoutPanel.RowCount = 8;
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 39F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.flowRateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.flowRateTableLayoutPanel.Size = new Size(786, 362);
            this.flowRateTableLayoutPanel.TabIndex = 1;
            // 
            // flowRateCalibrationLabel
            // 
            this.flowRateCalibrationLabel.AutoSize = true;
            this.flowRateTableLayoutPanel.SetColumnSpan(this.flowRateCalibrationLabel, 3);
            this.flowRateCalibrationLabel.Dock = DockStyle.Fill;
            this.flowRateCalibrationLabel.Location = new Point(2, 10);
            this.flowRateCalibrationLabel.Margin = new Padding(2, 0, 2, 0);
            this.flowRateCalibrationLabel.Name = "flowRateCalibrationLabel";
            this.flowRateCalibrationLabel.Size = new Size(782, 40);
            this.flowRateCalibrationLabel.TabIndex = 0;
            this.flowRateCalibrationLabel.Text = "Flow Rate Calibration";
            this.flowRateCalibrationLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // flowRateLiveReadingLabel
            // 
            this.flowRateLiveReadingLabel.AutoSize = true;
            this.flowRateTableLayoutPanel.SetColumnSpan(this.flowRateLiveReadingLabel, 3);
            this.flowRateLiveReadingLabel.Dock = DockStyle.Fill;
            this.flowRateLiveReadingLabel.Location = new Point(2, 50);
            this.flowRateLiveReadingLabel.Margin = new Padding(2, 0, 2, 0);
            this.flowRateLiveReadingLabel.Name = "flowRateLiveReadingLabel";
            this.flowRateLiveReadingLabel.Size = new Size(782, 40);
            this.flowRateLiveReadingLabel.TabIndex = 1;
            this.flowRateLiveReadingLabel.Text = "Live Reading";
            this.flowRateLiveReadingLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // flowRateInstructionsLabel
            // 
            this.flowRateInstructionsLabel.AutoSize = true;
            this.flowRateInstructionsLabel.Dock = DockStyle.Fill;
            this.flowRateInstructionsLabel.Location = new Point(2, 90);
            this.flowRateInstructionsLabel.Margin = new Padding(2, 0, 2, 0);
            this.flowRateInstructionsLabel.Name = "flowRateInstructionsLabel";
            this.flowRateTableLayoutPanel.SetRowSpan(this.flowRateInstructionsLabel, 2);
            this.flowRateInstructionsLabel.Size = new Size(334, 81);
            this.flowRateInstructionsLabel.TabIndex = 2;
            this.flowRateInstructionsLabel.Text = "Allow reading to stabilize.\r\nOnce the flow reading is stable, enter the correct flow and click Set Flow.\r\nTo cancel the calibration, click the Cancel button.\r\n";
            this.flowRateInstructionsLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // flowRateLiveReadingTextBox
            // 
            this.flowRateLiveReadingTextBox.Anchor = AnchorStyles.None;
            this.flowRateLiveReadingTextBox.Location = new Point(340, 105);
            this.flowRateLiveReadingTextBox.Margin = new Padding(2);
            this.flowRateLiveReadingTextBox.Multiline = true;
            this.flowRateLiveReadingTextBox.Name = "flowRateLiveReadingTextBox";
            this.flowRateLiveReadingTextBox.ReadOnly = true;
            this.flowRateTableLayoutPanel.SetRowSpan(this.flowRateLiveReadingTextBox, 2);
            this.flowRateLiveReadingTextBox.Size = new Size(121, 51);
            this.flowRateLiveReadingTextBox.TabIndex = 6;
            this.flowRateLiveReadingTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // flowRateSetActualFlowLabel
            // 
            this.flowRateSetActualFlowLabel.Anchor = AnchorStyles.Right;
            this.flowRateSetActualFlowLabel.AutoSize = true;
            this.flowRateSetActualFlowLabel.Location = new Point(255, 223);
            this.flowRateSetActualFlowLabel.Margin = new Padding(2, 0, 2, 0);
            this.flowRateSetActualFlowLabel.Name = "flowRateSetActualFlowLabel";
            this.flowRateSetActualFlowLabel.Size = new Size(81, 13);
            this.flowRateSetActualFlowLabel.TabIndex = 7;
            this.flowRateSetActualFlowLabel.Text = "Set Actual Flow";
            // 
            // flowRateActualFlowTextBox
            // 
            this.flowRateActualFlowTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.flowRateActualFlowTextBox.Location = new Point(340, 220);
            this.flowRateActualFlowTextBox.Margin = new Padding(2);
            this.flowRateActualFlowTextBox.Name = "flowRateActualFlowTextBox";
            this.flowRateActualFlowTextBox.Size = new Size(121, 20);
            this.flowRateActualFlowTextBox.TabIndex = 8;
            // 
            // flowRateSetFlowButton
            // 
            this.flowRateSetFlowButton.Anchor = AnchorStyles.Left;
            this.flowRateSetFlowButton.Location = new Point(465, 216);
            this.flowRateSetFlowButton.Margin = new Padding(2);
            this.flowRateSetFlowButton.Name = "flowRateSetFlowButton";
            this.flowRateSetFlowButton.Size = new Size(62, 27);
            this.flowRateSetFlowButton.TabIndex = 9;
            this.flowRateSetFlowButton.Text = "Set Flow";
            this.flowRateSetFlowButton.UseVisualStyleBackColor = true;
            this.flowRateSetFlowButton.Click += new EventHandler(this.flowRateSetFlowButton_Click);
            // 
            // tabPageVolumetric
            // 
            this.tabPageVolumetric.Controls.Add(this.volumetricTableLayoutPanel);
            this.tabPageVolumetric.Location = new Point(4, 22);
            this.tabPageVolumetric.Name = "tabPageVolumetric";
            this.tabPageVolumetric.Padding = new Padding(3);
            this.tabPageVolumetric.Size = new Size(792, 368);
            this.tabPageVolumetric.TabIndex = 1;
            this.tabPageVolumetric.Text = "Volumetric";
            this.tabPageVolumetric.UseVisualStyleBackColor = true;
            // 
            // volumetricTableLayoutPanel
            // 
            this.volumetricTableLayoutPanel.ColumnCount = 3;
            this.volumetricTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 338F));
            this.volumetricTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125F));
            this.volumetricTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.volumetricTableLayoutPanel.Controls.Add(this.volumetricCalibrationLabel, 0, 1);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumetricLiveReadingLabel, 0, 2);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumetricInstructionsLabel, 0, 3);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumetricLiveReadingTextBox, 1, 3);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumetricSetActualAmountDispensed, 0, 8);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumetricActualAmountDispensedTextBox, 1, 8);
            this.volumetricTableLayoutPanel.Controls.Add(this.setVolumeButton, 2, 8);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumeStartCalibrationButton, 1, 5);
            this.volumetricTableLayoutPanel.Controls.Add(this.volumeStopCalibrationButton, 1, 6);
            this.volumetricTableLayoutPanel.Dock = DockStyle.Fill;
            this.volumetricTableLayoutPanel.Location = new Point(3, 3);
            this.volumetricTableLayoutPanel.Margin = new Padding(2);
            this.volumetricTableLayoutPanel.Name = "volumetricTableLayoutPanel";
            this.volumetricTableLayoutPanel.RowCount = 10;
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.volumetricTableLayoutPanel.Size = new Size(786, 362);
            this.volumetricTableLayoutPanel.TabIndex = 2;
            // 
            // volumetricCalibrationLabel
            // 
            this.volumetricCalibrationLabel.AutoSize = true;
            this.volumetricTableLayoutPanel.SetColumnSpan(this.volumetricCalibrationLabel, 3);
            this.volumetricCalibrationLabel.Dock = DockStyle.Fill;
            this.volumetricCalibrationLabel.Location = new Point(2, 10);
            this.volumetricCalibrationLabel.Margin = new Padding(2, 0, 2, 0);
            this.volumetricCalibrationLabel.Name = "volumetricCalibrationLabel";
            this.volumetricCalibrationLabel.Size = new Size(782, 40);
            this.volumetricCalibrationLabel.TabIndex = 0;
            this.volumetricCalibrationLabel.Text = "Volumetric Calibration";
            this.volumetricCalibrationLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // volumetricLiveReadingLabel
            // 
            this.volumetricLiveReadingLabel.AutoSize = true;
            this.volumetricTableLayoutPanel.SetColumnSpan(this.volumetricLiveReadingLabel, 3);
            this.volumetricLiveReadingLabel.Dock = DockStyle.Fill;
            this.volumetricLiveReadingLabel.Location = new Point(2, 50);
            this.volumetricLiveReadingLabel.Margin = new Padding(2, 0, 2, 0);
            this.volumetricLiveReadingLabel.Name = "volumetricLiveReadingLabel";
            this.volumetricLiveReadingLabel.Size = new Size(782, 40);
            this.volumetricLiveReadingLabel.TabIndex = 1;
            this.volumetricLiveReadingLabel.Text = "Live Reading";
            this.volumetricLiveReadingLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // volumetricInstructionsLabel
            // 
            this.volumetricInstructionsLabel.AutoSize = true;
            this.volumetricInstructionsLabel.Dock = DockStyle.Fill;
            this.volumetricInstructionsLabel.Location = new Point(2, 90);
            this.volumetricInstructionsLabel.Margin = new Padding(2, 0, 2, 0);
            this.volumetricInstructionsLabel.Name = "volumetricInstructionsLabel";
            this.volumetricTableLayoutPanel.SetRowSpan(this.volumetricInstructionsLabel, 4);
            this.volumetricInstructionsLabel.Size = new Size(334, 160);
            this.volumetricInstructionsLabel.TabIndex = 2;
            this.volumetricInstructionsLabel.Text = resources.GetString("volumetricInstructionsLabel.Text");
            this.volumetricInstructionsLabel.TextAlign = ContentAlignment.TopCenter;
            // 
            // volumetricLiveReadingTextBox
            // 
            this.volumetricLiveReadingTextBox.Anchor = AnchorStyles.None;
            this.volumetricLiveReadingTextBox.Location = new Point(340, 104);
            this.volumetricLiveReadingTextBox.Margin = new Padding(2);
            this.volumetricLiveReadingTextBox.Multiline = true;
            this.volumetricLiveReadingTextBox.Name = "volumetricLiveReadingTextBox";
            this.volumetricLiveReadingTextBox.ReadOnly = true;
            this.volumetricTableLayoutPanel.SetRowSpan(this.volumetricLiveReadingTextBox, 2);
            this.volumetricLiveReadingTextBox.Size = new Size(121, 51);
            this.volumetricLiveReadingTextBox.TabIndex = 6;
            this.volumetricLiveReadingTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // volumetricSetActualAmountDispensed
            // 
            this.volumetricSetActualAmountDispensed.Anchor = AnchorStyles.Right;
            this.volumetricSetActualAmountDispensed.AutoSize = true;
            this.volumetricSetActualAmountDispensed.Location = new Point(188, 303);
            this.volumetricSetActualAmountDispensed.Margin = new Padding(2, 0, 2, 0);
            this.volumetricSetActualAmountDispensed.Name = "volumetricSetActualAmountDispensed";
            this.volumetricSetActualAmountDispensed.Size = new Size(148, 13);
            this.volumetricSetActualAmountDispensed.TabIndex = 7;
            this.volumetricSetActualAmountDispensed.Text = "Set Actual Amount Dispensed";
            // 
            // volumetricActualAmountDispensedTextBox
            // 
            this.volumetricActualAmountDispensedTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.volumetricActualAmountDispensedTextBox.Location = new Point(340, 300);
            this.volumetricActualAmountDispensedTextBox.Margin = new Padding(2);
            this.volumetricActualAmountDispensedTextBox.Name = "volumetricActualAmountDispensedTextBox";
            this.volumetricActualAmountDispensedTextBox.Size = new Size(121, 20);
            this.volumetricActualAmountDispensedTextBox.TabIndex = 8;
            // 
            // setVolumeButton
            // 
            this.setVolumeButton.Anchor = AnchorStyles.Left;
            this.setVolumeButton.Location = new Point(465, 296);
            this.setVolumeButton.Margin = new Padding(2);
            this.setVolumeButton.Name = "setVolumeButton";
            this.setVolumeButton.Size = new Size(78, 27);
            this.setVolumeButton.TabIndex = 9;
            this.setVolumeButton.Text = "Set Volume";
            this.setVolumeButton.UseVisualStyleBackColor = true;
            this.setVolumeButton.Click += new EventHandler(this.setVolumeButton_Click);
            // 
            // volumeStartCalibrationButton
            // 
            this.volumeStartCalibrationButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.volumeStartCalibrationButton.Location = new Point(340, 176);
            this.volumeStartCalibrationButton.Margin = new Padding(2);
            this.volumeStartCalibrationButton.Name = "volumeStartCalibrationButton";
            this.volumeStartCalibrationButton.Size = new Size(121, 28);
            this.volumeStartCalibrationButton.TabIndex = 10;
            this.volumeStartCalibrationButton.Text = "Start Calibration";
            this.volumeStartCalibrationButton.UseVisualStyleBackColor = true;
            this.volumeStartCalibrationButton.Click += new EventHandler(this.volumeStartCalibrationButton_Click);
            // 
            // volumeStopCalibrationButton
            // 
            this.volumeStopCalibrationButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.volumeStopCalibrationButton.Location = new Point(340, 216);
            this.volumeStopCalibrationButton.Margin = new Padding(2);
            this.volumeStopCalibrationButton.Name = "volumeStopCalibrationButton";
            this.volumeStopCalibrationButton.Size = new Size(121, 28);
            this.volumeStopCalibrationButton.TabIndex = 11;
            this.volumeStopCalibrationButton.Text = "Stop Calibration";
            this.volumeStopCalibrationButton.UseVisualStyleBackColor = true;
            this.volumeStopCalibrationButton.Click += new EventHandler(this.volumeStopCalibrationButton_Click);
            // 
            // tabPageZeroFlow
            // 
            this.tabPageZeroFlow.Controls.Add(this.rateTableLayoutPanel);
            this.tabPageZeroFlow.Location = new Point(4, 22);
            this.tabPageZeroFlow.Name = "tabPageZeroFlow";
            this.tabPageZeroFlow.Size = new Size(792, 368);
            this.tabPageZeroFlow.TabIndex = 2;
            this.tabPageZeroFlow.Text = "ZeroFlow";
            this.tabPageZeroFlow.UseVisualStyleBackColor = true;
            // 
            // rateTableLayoutPanel
            // 
            this.rateTableLayoutPanel.ColumnCount = 3;
            this.rateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 338F));
            this.rateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 125F));
            this.rateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.rateTableLayoutPanel.Controls.Add(this.zeroFlowCalibrationLabel, 0, 1);
            this.rateTableLayoutPanel.Controls.Add(this.liveReadingLabel, 0, 2);
            this.rateTableLayoutPanel.Controls.Add(this.zeroFlowInstructionLabel1, 0, 3);
            this.rateTableLayoutPanel.Controls.Add(this.zeroFlowInstructionLabel2, 0, 4);
            this.rateTableLayoutPanel.Controls.Add(this.setZeroFlowButton, 1, 4);
            this.rateTableLayoutPanel.Controls.Add(this.zeroFlowCalibrationTextBox, 1, 3);
            this.rateTableLayoutPanel.Dock = DockStyle.Fill;
            this.rateTableLayoutPanel.Location = new Point(0, 0);
            this.rateTableLayoutPanel.Margin = new Padding(2);
            this.rateTableLayoutPanel.Name = "rateTableLayoutPanel";
            this.rateTableLayoutPanel.RowCount = 8;
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.rateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.rateTableLayoutPanel.Size = new Size(792, 368);
            this.rateTableLayoutPanel.TabIndex = 1;
            // 
            // zeroFlowCalibrationLabel
            // 
            this.zeroFlowCalibrationLabel.AutoSize = true;
            this.rateTableLayoutPanel.SetColumnSpan(this.zeroFlowCalibrationLabel, 3);
            this.zeroFlowCalibrationLabel.Dock = DockStyle.Fill;
            this.zeroFlowCalibrationLabel.Location = new Point(2, 10);
            this.zeroFlowCalibrationLabel.Margin = new Padding(2, 0, 2, 0);
            this.zeroFlowCalibrationLabel.Name = "zeroFlowCalibrationLabel";
            this.zeroFlowCalibrationLabel.Size = new Size(788, 40);
            this.zeroFlowCalibrationLabel.TabIndex = 0;
            this.zeroFlowCalibrationLabel.Text = "Zero Flow Calibration";
            this.zeroFlowCalibrationLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // liveReadingLabel
            // 
            this.liveReadingLabel.AutoSize = true;
            this.rateTableLayoutPanel.SetColumnSpan(this.liveReadingLabel, 3);
            this.liveReadingLabel.Dock = DockStyle.Fill;
            this.liveReadingLabel.Location = new Point(2, 50);
            this.liveReadingLabel.Margin = new Padding(2, 0, 2, 0);
            this.liveReadingLabel.Name = "liveReadingLabel";
            this.liveReadingLabel.Size = new Size(788, 40);
            this.liveReadingLabel.TabIndex = 1;
            this.liveReadingLabel.Text = "Live Reading";
            this.liveReadingLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // zeroFlowInstructionLabel1
            // 
            this.zeroFlowInstructionLabel1.AutoSize = true;
            this.zeroFlowInstructionLabel1.Dock = DockStyle.Fill;
            this.zeroFlowInstructionLabel1.Location = new Point(2, 90);
            this.zeroFlowInstructionLabel1.Margin = new Padding(2, 0, 2, 0);
            this.zeroFlowInstructionLabel1.Name = "zeroFlowInstructionLabel1";
            this.rateTableLayoutPanel.SetRowSpan(this.zeroFlowInstructionLabel1, 4);
            this.zeroFlowInstructionLabel1.Size = new Size(334, 160);
            this.zeroFlowInstructionLabel1.TabIndex = 2;
            this.zeroFlowInstructionLabel1.Text = resources.GetString("zeroFlowInstructionLabel1.Text");
            this.zeroFlowInstructionLabel1.TextAlign = ContentAlignment.TopCenter;
            // 
            // zeroFlowInstructionLabel2
            // 
            this.zeroFlowInstructionLabel2.AutoSize = true;
            this.zeroFlowInstructionLabel2.Dock = DockStyle.Fill;
            this.zeroFlowInstructionLabel2.Location = new Point(465, 130);
            this.zeroFlowInstructionLabel2.Margin = new Padding(2, 0, 2, 0);
            this.zeroFlowInstructionLabel2.Name = "zeroFlowInstructionLabel2";
            this.zeroFlowInstructionLabel2.Size = new Size(325, 40);
            this.zeroFlowInstructionLabel2.TabIndex = 3;
            this.zeroFlowInstructionLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // setZeroFlowButton
            // 
            this.setZeroFlowButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.setZeroFlowButton.Location = new Point(340, 177);
            this.setZeroFlowButton.Margin = new Padding(2);
            this.setZeroFlowButton.Name = "setZeroFlowButton";
            this.setZeroFlowButton.Size = new Size(121, 25);
            this.setZeroFlowButton.TabIndex = 7;
            this.setZeroFlowButton.Text = "Set Zero Flow";
            this.setZeroFlowButton.UseVisualStyleBackColor = true;
            this.setZeroFlowButton.Click += new EventHandler(this.setZeroFlowButton_Click);
            // 
            // zeroFlowCalibrationTextBox
            // 
            this.zeroFlowCalibrationTextBox.Anchor = AnchorStyles.None;
            this.zeroFlowCalibrationTextBox.Location = new Point(340, 104);
            this.zeroFlowCalibrationTextBox.Margin = new Padding(2);
            this.zeroFlowCalibrationTextBox.Multiline = true;
            this.zeroFlowCalibrationTextBox.Name = "zeroFlowCalibrationTextBox";
            this.zeroFlowCalibrationTextBox.ReadOnly = true;
            this.rateTableLayoutPanel.SetRowSpan(this.zeroFlowCalibrationTextBox, 2);
            this.zeroFlowCalibrationTextBox.Size = new Size(121, 51);
            this.zeroFlowCalibrationTextBox.TabIndex = 6;
            this.zeroFlowCalibrationTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPageResetFlow
            // 
            this.tabPageResetFlow.Controls.Add(this.resetFlowTableLayoutPanel);
            this.tabPageResetFlow.Location = new Point(4, 22);
            this.tabPageResetFlow.Name = "tabPageResetFlow";
            this.tabPageResetFlow.Size = new Size(792, 368);
            this.tabPageResetFlow.TabIndex = 4;
            this.tabPageResetFlow.Text = "ResetFlow";
            this.tabPageResetFlow.UseVisualStyleBackColor = true;
            // 
            // resetFlowTableLayoutPanel
            // 
            this.resetFlowTableLayoutPanel.ColumnCount = 2;
            this.resetFlowTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.resetFlowTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.resetFlowTableLayoutPanel.Controls.Add(this.resetFlowLabel, 0, 1);
            this.resetFlowTableLayoutPanel.Dock = DockStyle.Fill;
            this.resetFlowTableLayoutPanel.Location = new Point(0, 0);
            this.resetFlowTableLayoutPanel.Margin = new Padding(2);
            this.resetFlowTableLayoutPanel.Name = "resetFlowTableLayoutPanel";
            this.resetFlowTableLayoutPanel.RowCount = 3;
            this.resetFlowTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.resetFlowTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.resetFlowTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.resetFlowTableLayoutPanel.Size = new Size(792, 368);
            this.resetFlowTableLayoutPanel.TabIndex = 0;
            // 
            // resetFlowLabel
            // 
            this.resetFlowLabel.AutoSize = true;
            this.resetFlowTableLayoutPanel.SetColumnSpan(this.resetFlowLabel, 2);
            this.resetFlowLabel.Dock = DockStyle.Fill;
            this.resetFlowLabel.Location = new Point(2, 10);
            this.resetFlowLabel.Margin = new Padding(2, 0, 2, 0);
            this.resetFlowLabel.Name = "resetFlowLabel";
            this.resetFlowLabel.Size = new Size(788, 40);
            this.resetFlowLabel.TabIndex = 0;
            this.resetFlowLabel.Text = "Resetting Flow...";
            this.resetFlowLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabPageResetZeroFlow
            // 
            this.tabPageResetZeroFlow.Controls.Add(this.resetZeroFlowTableLayoutPanel);
            this.tabPageResetZeroFlow.Location = new Point(4, 22);
            this.tabPageResetZeroFlow.Name = "tabPageResetZeroFlow";
            this.tabPageResetZeroFlow.Size = new Size(792, 368);
            this.tabPageResetZeroFlow.TabIndex = 5;
            this.tabPageResetZeroFlow.Text = "ResetZeroFlow";
            this.tabPageResetZeroFlow.UseVisualStyleBackColor = true;
            // 
            // resetZeroFlowTableLayoutPanel
            // 
            this.resetZeroFlowTableLayoutPanel.ColumnCount = 2;
            this.resetZeroFlowTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.resetZeroFlowTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.resetZeroFlowTableLayoutPanel.Controls.Add(this.resetZeroFlowLabel, 0, 1);
            this.resetZeroFlowTableLayoutPanel.Dock = DockStyle.Fill;
            this.resetZeroFlowTableLayoutPanel.Location = new Point(0, 0);
            this.resetZeroFlowTableLayoutPanel.Margin = new Padding(2);
            this.resetZeroFlowTableLayoutPanel.Name = "resetZeroFlowTableLayoutPanel";
            this.resetZeroFlowTableLayoutPanel.RowCount = 3;
            this.resetZeroFlowTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.resetZeroFlowTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.resetZeroFlowTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.resetZeroFlowTableLayoutPanel.Size = new Size(792, 368);
            this.resetZeroFlowTableLayoutPanel.TabIndex = 1;
            // 
            // resetZeroFlowLabel
            // 
            this.resetZeroFlowLabel.AutoSize = true;
            this.resetZeroFlowTableLayoutPanel.SetColumnSpan(this.resetZeroFlowLabel, 2);
            this.resetZeroFlowLabel.Dock = DockStyle.Fill;
            this.resetZeroFlowLabel.Location = new Point(2, 10);
            this.resetZeroFlowLabel.Margin = new Padding(2, 0, 2, 0);
            this.resetZeroFlowLabel.Name = "resetZeroFlowLabel";
            this.resetZeroFlowLabel.Size = new Size(788, 40);
            this.resetZeroFlowLabel.TabIndex = 0;
            this.resetZeroFlowLabel.Text = "Resetting Zero Flow...";
            this.resetZeroFlowLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form2580Calibration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.customTabControlCalibration);
            this.Controls.Add(this.panel1);
            this.Name = "Form2580Calibration";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form2580Calibration";
            this.FormClosing += new FormClosingEventHandler(this.Form2580Calibration_FormClosing);
            this.Load += new EventHandler(this.Form2580Calibration_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivityIndicator)).EndInit();
            this.customTabControlCalibration.ResumeLayout(false);
            this.tabPageRate.ResumeLayout(false);
            this.flowRateTableLayoutPanel.ResumeLayout(false);
            this.flowRateTableLayoutPanel.PerformLayout();
            this.tabPageVolumetric.ResumeLayout(false);
            this.volumetricTableLayoutPanel.ResumeLayout(false);
            this.volumetricTableLayoutPanel.PerformLayout();
            this.tabPageZeroFlow.ResumeLayout(false);
            this.rateTableLayoutPanel.ResumeLayout(false);
            this.rateTableLayoutPanel.PerformLayout();
            this.tabPageResetFlow.ResumeLayout(false);
            this.resetFlowTableLayoutPanel.ResumeLayout(false);
            this.resetFlowTableLayoutPanel.PerformLayout();
            this.tabPageResetZeroFlow.ResumeLayout(false);
            this.resetZeroFlowTableLayoutPanel.ResumeLayout(false);
            this.resetZeroFlowTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
