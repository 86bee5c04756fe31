/*
 * Drives the Windows Forms client end to end: Start builds the main window Form0252 for the device
 * named in TORVARIX_DEVICE, menu clicks open the 258x screen and the calibration dialogs, and
 * results are read from the controls and from the sensor's register dictionary, fetched by
 * reflection. Modal dialogs block the test thread, so a User, created before the window and
 * ticking on the same message loop, answers them: it records every message box and runs queued
 * steps once their conditions hold. Input writes KEY=VALUE entries to a file named in
 * TORVARIX_SENSOR_INPUT. The shared "Device" collection keeps these tests from running in
 * parallel, since they share environment variables and static state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TorvaRix.Communications;
using TorvaRix.Entities;
using TorvaRix.WindowsClient;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The 258x screen with its calibration and adjust dialogs, and the 2751 calibration screen,
    /// run from the main window against the device stand-in. A User answers the modal dialogs.
    /// </summary>
    [Collection("Device")]
    public class FlowScreenTests
    {
        /// <summary>
        /// Register values are strings; parsing them with the invariant culture reads a '.' decimal
        /// separator whatever the machine's culture.
        /// </summary>
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// Every file written by Input is listed here until User.Dispose deletes them and clears
        /// the list; being static, it relies on the tests running one at a time.
        /// </summary>
        private static readonly List<string> Inputs = new List<string>();

        [Fact]
        public void Form2580ReadShowsTheSensor()
        {
            // The User must exist before Start, which gives it the main window and a snapshot of
            // the sensor memory.
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN25);
                Menu(main, "Sensor", "Read");
                // The main menu is disabled while a Read runs, so waiting, up to 60 seconds, until
                // it is enabled again marks the end of the read.
                Until(() => main.MainMenuStrip.Enabled, 60);

                Assert.Empty(user.Messages);
                Assert.Equal("63210000852", Find(screen, "sensorSerialNumberTextBox").Text);
                // The body size shown comes from the sensor (DN50), not from the DN25 chosen when
                // the screen was opened.
                Assert.Equal("DN50", Find(screen, "bodySizeTextBox").Text);
            }
        }

        [Fact]
        public void Form2580WriteSendsTheScreenValues()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                ((NumericUpDown)Find(screen, "sensitivityNumericUpDown")).Value = 10m;
                // ValidateChildren commits the typed value before the Write command reads the
                // screen.
                screen.ValidateChildren();
                Menu(main, "Sensor", "Write");
                Until(() => main.MainMenuStrip.Enabled);

                Assert.Empty(user.Messages);
                // The screen works in gal/min and R201 holds m³/s: 10 gal/min is 10 / 15850.323,
                // about 0.000631 m³/s, compared to 6 decimals.
                Assert.Equal(10f.MeasurementToCubicMetersPerSecond(S2591FlowUnits.gal_min), float.Parse(Memory()["R201"], Inv), 6);
            }
        }

        [Fact]
        public void Form2580LoopRadioButtonsAreWrittenAndReadBack()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                Menu(main, "Sensor", "Read");
                Until(() => main.MainMenuStrip.Enabled, 60);
                // The radio buttons sit on a tab page; Front selects it so they are shown before
                // they are clicked.
                Front(Find(screen, "errorCurrent36mARadioButton"));
                ((RadioButton)Find(screen, "errorCurrent36mARadioButton")).PerformClick();
                ((RadioButton)Find(screen, "radioButtonCurrentOutputModeActive")).PerformClick();
                Menu(main, "Sensor", "Write");
                Until(() => main.MainMenuStrip.Enabled);
                // The 36 mA error current is written as 1 in R234, and the active current output
                // as 2 in R105.
                Assert.Equal("1", Memory()["R234"]);
                Assert.Equal("2", Memory()["R105"]);

                // Reading back must keep both choices, with the frequency output still on S3L.
                Menu(main, "Sensor", "Read");
                Until(() => main.MainMenuStrip.Enabled, 60);

                Assert.Empty(user.Messages);
                Assert.True(((RadioButton)Find(screen, "errorCurrent36mARadioButton")).Checked);
                Assert.False(((RadioButton)Find(screen, "errorCurrent22mARadioButton")).Checked);
                Assert.True(((RadioButton)Find(screen, "radioButtonCurrentOutputModeActive")).Checked);
                Assert.True(((RadioButton)Find(screen, "radioButtonFreqS3LOutputModeS3L")).Checked);
            }
        }

        [Fact]
        public void Form2580SaveWritesCubicMetresPerSecondAndOpenBringsThemBack()
        {
            // A unique name in the temp folder, so no earlier file is reused.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                // The file dialog is modal, so how to fill it in is queued on the User before the
                // menu opens it.
                user.At<Form>(IsFileDialog, f => FileName(f, file));
                Menu(main, "File", "Save...");
                // Sensitivity is saved in m³/s, here 0.000927165, while the screen shows it in its
                // own unit.
                Assert.Equal(0.000927165, (double)JObject.Parse(File.ReadAllText(file))["Sensitivity"], 1e-9);

                // The screen still holds what it shows: a Write after the Save sends it unchanged.
                Menu(main, "Sensor", "Write");
                Until(() => main.MainMenuStrip.Enabled);
                Assert.Equal(0.000927165f, float.Parse(Memory()["R201"], Inv), 9);

                // Resetting to DN100 changes the screen, so Open has something to bring back.
                Reset(main, user, S258xType.DN100);
                user.At<Form>(IsFileDialog, f => FileName(f, file));
                Menu(main, "File", "Open...");

                // Only the Save's message was shown; Open added none.
                Assert.Equal(new[] { file + " saved successfully" }, user.Messages);
                // After Open the screen again holds the DN50 default sensitivity, to 3 decimals.
                Assert.Equal(new S2580(S258xType.DN50).Sensitivity, (float)((NumericUpDown)Find(screen, "sensitivityNumericUpDown")).Value, 3);
            }

            // Runs after the window and User are disposed.
            File.Delete(file);
        }

        [Fact]
        public void Form2580ResetAsksTheSizeAndShowsItsDefaults()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                // Reset asks for a size through FormChoose258xSensor; choosing DN100 must load
                // that size's defaults into the screen.
                Reset(main, user, S258xType.DN100);

                var defaults = new S2580(S258xType.DN100);
                Assert.Equal(defaults.Sensitivity, (float)((NumericUpDown)Find(screen, "sensitivityNumericUpDown")).Value, 3);
                Assert.Equal(defaults.SensitivityReference, (float)((NumericUpDown)Find(screen, "referenceFlowNumericUpDown")).Value, 3);
            }
        }

        [Fact]
        public void Form2580MonitorLogsAndLocksTheMainWindow()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                ((TabControl)Find(screen, "tabUserControl1")).SelectedIndex = 3;
                var logger = Find(screen, "s2580Logger1");
                var lines = logger.Controls.OfType<ListBox>().Single();
                // The logger's buttons sit in its single FlowLayoutPanel and are found by their
                // text.
                Func<string, Button> button = text => logger.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => b.Text == text);

                // Graph starts logging: lines reach the ListBox while the main menu stays
                // disabled, and only End gives it back.
                button("Graph").PerformClick();
                Until(() => lines.Items.Count > 0);
                Assert.False(main.MainMenuStrip.Enabled);
                button("End").PerformClick();
                Until(() => main.MainMenuStrip.Enabled);
            }
        }

        [Fact]
        public void Form2580BluetoothSaveLocksTheMainWindowAndCancelRestoresTheTag()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                // Front brings the Bluetooth tab forward and returns the text box, so its text can
                // be set in the same line.
                Front(Find(screen, "deviceTagTextBox")).Text = "TANK 9";
                Press(screen, "saveBluetoothSettingsButton");
                // An edit made after saving, which Cancel must drop.
                Find(screen, "deviceTagTextBox").Text = "TANK 10";
                Press(screen, "cancelBluetoothSettingsButton");

                Assert.Equal(new[] { "Bluetooth Data Saved Successfully" }, user.Messages);
                // The save's message box appeared while the main menu was disabled, and the last
                // assertion shows the menu enabled again afterwards.
                Assert.Equal(new[] { false }, user.MenuWhenTold);
                // The saved tag reached register R711.
                Assert.Equal("TANK 9", Memory()["R711"]);
                // After Cancel the box holds FlowtraMag XXXX rather than either of the typed tags.
                Assert.Equal("FlowtraMag XXXX", Find(screen, "deviceTagTextBox").Text);
                Assert.True(main.MainMenuStrip.Enabled);
            }
        }

        [Fact]
        public void Form2580ResetTotalizerZeroesIt()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                // The totalizer starts at a nonzero value, so its zeroing can be seen.
                Input("R111=56.25");
                Press(screen, "buttonResetTotalizer");

                Assert.Equal(new[] { "Reset Totalizer Successful" }, user.Messages);
                Assert.Equal(new[] { false }, user.MenuWhenTold);
                Assert.Equal("0", Memory()["R111"]);
                // Both the register and the screen read zero.
                Assert.Equal("0", Find(screen, "textBoxResttableTotalizer").Text);
            }
        }

        [Fact]
        public void FormAdjustErrorCurrentSavesTheTrackBarCurrent()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                // Two steps on the adjust dialog: once it is connected and Save is enabled, move
                // the track bar to 4.2 mA; once the text box shows 4.20, press Save. The dialog
                // opens modally from mA4AdjustButton, so the steps are queued first.
                user.At<FormAdjustErrorCurrent>(f => Find(f, "labelSensorStatus").Text == "Connected to sensor" && Find(f, "buttonSave").Enabled,
                        f => ((FloatTrackBar)Find(f, "floatTrackBar1")).Value = 4.2f)
                    .At<FormAdjustErrorCurrent>(f => Find(f, "textBoxCurrent").Text == "4.20" && Find(f, "buttonSave").Enabled,
                        f => Click(f, "buttonSave"));
                Press(screen, "mA4AdjustButton");

                Assert.Empty(user.Messages);
                Assert.Equal("4.2", Find(screen, "adjust4mATextBox").Text);
                // The saved current reaches R232 as 4.2, and R230 reads 0 afterwards.
                Assert.Equal("4.2", Memory()["R232"]);
                Assert.Equal("0", Memory()["R230"]);
            }
        }

        [Fact]
        public void Form2580CalibrationFlowRate()
        {
            // A live reading must appear before the actual flow of 70 is entered and set.
            Calibrate2580("calibrationRateButton", "Flow Rate Calibration was Successful", user => user
                .At<Form2580Calibration>(f => Find(f, "flowRateLiveReadingTextBox").Text != string.Empty, f =>
                {
                    Find(f, "flowRateActualFlowTextBox").Text = "70";
                    Click(f, "flowRateSetFlowButton");
                }));
        }

        [Fact]
        public void Form2580CalibrationVolumetric()
        {
            Calibrate2580("calibrationVolumetricButton", "Volume Calibration was Successful", user => user
                .At<Form2580Calibration>(f => true, f => Click(f, "volumeStartCalibrationButton"))
                .At<Form2580Calibration>(f => float.Parse("0" + Find(f, "volumetricLiveReadingTextBox").Text) > 0, f => Click(f, "volumeStopCalibrationButton"))
                .At<Form2580Calibration>(f => Find(f, "setVolumeButton").Enabled, f =>
                {
                    Find(f, "volumetricActualAmountDispensedTextBox").Text = "1";
                    Click(f, "setVolumeButton");
                }));
        }

        [Fact]
        public void Form2580CalibrationZeroFlow()
        {
            Calibrate2580("calibrationZeroFlowButton", "Zero Flow Calibration was Successful", user => user
                .At<Form2580Calibration>(f => Find(f, "zeroFlowCalibrationTextBox").Text != string.Empty, f => Click(f, "setZeroFlowButton")));
        }

        [Theory]
        [InlineData("resetCalibrationFlowButton", "R303", "1")]
        [InlineData("resetCalibrationZeroButton", "R304", "0")]
        public void Form2580CalibrationResets(string button, string register, string value)
        {
            // The reset buttons need no dialog steps; from R303=1.1 and R304=0.001, set by
            // Calibrate2580, the flow reset must leave R303 at 1 and the zero reset R304 at 0.
            Calibrate2580(button, "The reset calibration operation completed sucessfully", user => { }, () => Assert.Equal(value, Memory()[register]));
        }

        [Fact]
        public void Form2751CalibrationExOnePointPh()
        {
            using (var user = new User())
            using (var main = Start("2751", user))
            {
                // A pH probe reading 6.95, with no calibration offset or slope.
                Probe("6.95");
                // Continue on the first point, then enter 7 as the corrected value and end there.
                user.At<Form2751CalibrationEx>(f => Find(f, "ph_FirstPointTextBox").Text != string.Empty, f => Click(f, "ph_FirstPointContinueButton"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_FirstCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ph_FirstCorrectedTextBox").Text = "7";
                        Click(f, "ph_FirstCorrectedEndButton");
                    });
                Menu(main, "2751 Calibration", "pH Sensor", "pH");

                Assert.Equal(new[] { "1st point Calibration Successful" }, user.Messages);
                // One-point offset in A1042: 7 - 6.95 = 0.05.
                Assert.Equal(0.05f, float.Parse(Memory()["A1042"], Inv), 3);
            }
        }

        [Fact]
        public void Form2751CalibrationExTwoPointPh()
        {
            using (var user = new User())
            using (var main = Start("2751", user))
            {
                Probe("6.95");
                user.At<Form2751CalibrationEx>(f => Find(f, "ph_FirstPointTextBox").Text != string.Empty, f => Click(f, "ph_FirstPointContinueButton"))
                    .Wait(1500)
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_FirstCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ph_FirstCorrectedTextBox").Text = "7";
                        Click(f, "ph_FirstCorrectedNextButton");
                    })
                    // The probe goes into the second buffer.
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_SecondPointTextBox").Visible, f => Input("U=4.1"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_SecondPointTextBox").Text.StartsWith("4.15"), f => Click(f, "ph_SecondPointContinueButton"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_SecondCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ph_SecondCorrectedTextBox").Text = "4";
                        Click(f, "ph_SecondCorrectedEndButton");
                    });
                Menu(main, "2751 Calibration", "pH Sensor", "pH");

                Assert.Equal(new[] { "2nd point Calibration Successful" }, user.Messages);
                // Slope in A1043: corrected span 7 - 4 = 3 over measured span 6.95 - 4.15 = 2.8.
                Assert.Equal(3f / 2.8f, float.Parse(Memory()["A1043"], Inv), 3);
            }
        }

        [Fact]
        public void Form2751CalibrationExTemperature()
        {
            using (var user = new User())
            using (var main = Start("2751", user))
            {
                Probe("6.95");
                // Continue once the probe temperature is shown, then enter 25.3 as the corrected
                // temperature.
                user.At<Form2751CalibrationEx>(f => Find(f, "ph_TempTextBox").Text != string.Empty, f => Click(f, "ph_TempContinueButton"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_TempCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ph_TempCorrectedTextBox").Text = "25.3";
                        Click(f, "ph_TempEndButton");
                    });
                Menu(main, "2751 Calibration", "pH Sensor", "pH_Temp");

                Assert.Equal(new[] { "Temperature Calibration Successful" }, user.Messages);
                // The temperature offset A1041 is expected to be 0.5 after a corrected 25.3.
                Assert.Equal(0.5f, float.Parse(Memory()["A1041"], Inv), 3);
            }
        }

        [Fact]
        public void Form2751CalibrationExOnePointOrp()
        {
            using (var user = new User())
            using (var main = Start("2751-orp", user))
            {
                // An ORP probe reading 245, with no calibration offset or slope.
                Probe("245");
                user.At<Form2751CalibrationEx>(f => Find(f, "ORP_FirstPointTextBox").Text != string.Empty, f => Click(f, "ORP_FirstPointContinueButton"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ORP_FirstCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ORP_FirstCorrectedTextBox").Text = "250";
                        Click(f, "ORP_FirstCorrectedEndButton");
                    });
                Menu(main, "2751 Calibration", "ORP Sensor", "ORP");

                Assert.Equal(new[] { "1st point Calibration Successful" }, user.Messages);
                // ORP offset in A1042: 250 - 245 = 5.
                Assert.Equal(5f, float.Parse(Memory()["A1042"], Inv), 3);
            }
        }

        [Fact]
        public void Form2751CalibrationExTwoPointOrp()
        {
            using (var user = new User())
            using (var main = Start("2751-orp", user))
            {
                Probe("245");
                user.At<Form2751CalibrationEx>(f => Find(f, "ORP_FirstPointTextBox").Text != string.Empty, f => Click(f, "ORP_FirstPointContinueButton"))
                    .Wait(1500)
                    .At<Form2751CalibrationEx>(f => Find(f, "ORP_FirstCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ORP_FirstCorrectedTextBox").Text = "250";
                        Click(f, "ORP_FirstCorrectedNextButton");
                    })
                    .At<Form2751CalibrationEx>(f => Find(f, "ORP_SecondPointTextBox").Visible, f => Input("U=445"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ORP_SecondPointTextBox").Text == "445", f => Click(f, "ORP_SecondPointContinueButton"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ORP_SecondCorrectedTextBox").Visible, f =>
                    {
                        Find(f, "ORP_SecondCorrectedTextBox").Text = "460";
                        Click(f, "ORP_SecondCorrectedEndButton");
                    });
                Menu(main, "2751 Calibration", "ORP Sensor", "ORP");

                Assert.Equal(new[] { "2nd point Calibration Successful" }, user.Messages);
                // Slope in A1043: corrected span 460 - 250 = 210 over measured span 445 - 245 =
                // 200, giving 1.05.
                Assert.Equal(1.05f, float.Parse(Memory()["A1043"], Inv), 3);
            }
        }

        /// <summary>
        /// A probe that stops giving a reading is told, and the calibration closes.
        /// </summary>
        [Fact]
        public void Form2751CalibrationExLostReadingIsTold()
        {
            using (var user = new User())
            using (var main = Start("2751", user))
            {
                Probe("6.95");
                // Clearing U leaves the probe without a reading while the first point is on
                // screen.
                user.At<Form2751CalibrationEx>(f => Find(f, "ph_FirstPointTextBox").Text != string.Empty, f => Input("U="));
                Menu(main, "2751 Calibration", "pH Sensor", "pH");

                // Exactly one message tells of the loss, and no calibration form is left open.
                Assert.Single(user.Messages);
                Assert.Empty(Application.OpenForms.OfType<Form2751CalibrationEx>());
            }
        }

        [Theory]
        [InlineData("2751", "pH Sensor", "pHReset", "buttonResetpHCalibration", "A1042")]
        [InlineData("2751", "pH Sensor", "pH_TempReset", "buttonResetTemperatureCalibration", "A1041")]
        [InlineData("2751-orp", "ORP Sensor", "ORPReset", "buttonResetORPCalibration", "A1042")]
        public void Form2751CalibrationExResets(string device, string sensor, string operation, string button, string register)
        {
            using (var user = new User())
            using (var main = Start(device, user))
            {
                // The register to be reset starts at 0.5, so the reset to 0 can be seen.
                Probe("7", register + "=0.5");
                // The reset button is visible only once the dialog shows the chosen operation, and
                // it is clicked then.
                user.At<Form2751CalibrationEx>(f => Find(f, button).Visible, f => Click(f, button));
                Menu(main, "2751 Calibration", sensor, operation);

                Assert.Equal(new[] { "Reset Calibration Successful" }, user.Messages);
                Assert.Equal("0", Memory()[register]);
            }
        }

        [Fact]
        public void CalibrationValuesOutOfRangeAreToldAndTheScreenGoesOn()
        {
            using (var user = new User())
            using (var main = Start("2751", user))
            {
                Probe("6.95");
                // Builds a step that types a corrected pH and presses End.
                Func<string, Action<Form2751CalibrationEx>> enter = text => f =>
                {
                    Find(f, "ph_FirstCorrectedTextBox").Text = text;
                    Click(f, "ph_FirstCorrectedEndButton");
                };
                user.At<Form2751CalibrationEx>(f => Find(f, "ph_FirstPointTextBox").Text != string.Empty, f => Click(f, "ph_FirstPointContinueButton"))
                    .At<Form2751CalibrationEx>(f => Find(f, "ph_FirstCorrectedTextBox").Visible, enter("15"))
                    .At<Form2751CalibrationEx>(f => user.Messages.Count == 1, enter("9"))
                    .At<Form2751CalibrationEx>(f => user.Messages.Count == 2, f => Click(f, "ph_FirstCorrectedCancelButton"));
                Menu(main, "2751 Calibration", "pH Sensor", "pH");

                Assert.Equal(new[] { "Please enter a valid corrected pH reading.", "Too far away" }, user.Messages);
                // Cancelling after the refusals gives the main window its menu back.
                Assert.True(main.MainMenuStrip.Enabled);
            }

            // The same check for the 258x volumetric calibration, given an amount that is not a
            // number.
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                Input("R304=0");
                user.At<Form2580Calibration>(f => true, f => Click(f, "volumeStartCalibrationButton"))
                    .At<Form2580Calibration>(f => Find(f, "volumetricLiveReadingTextBox").Text != string.Empty, f => Click(f, "volumeStopCalibrationButton"))
                    .At<Form2580Calibration>(f => Find(f, "setVolumeButton").Enabled, f =>
                    {
                        Find(f, "volumetricActualAmountDispensedTextBox").Text = "a lot";
                        Click(f, "setVolumeButton");
                    })
                    .At<Form2580Calibration>(f => user.Messages.Count == 1, f => f.Close());
                Press(screen, "calibrationVolumetricButton");

                Assert.Equal(new[] { "Enter a valid numeric value for Actual amount Dispensed" }, user.Messages);
                Assert.True(main.MainMenuStrip.Enabled);
            }
        }

        [Fact]
        public void CancellingTheSizeChoiceLeavesTheScreenAsItWas()
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                // The size choice is cancelled when the screen opens: the screen still opens, with
                // an empty tag.
                user.At<FormChoose258xSensor>(f => true, f => Click(f, "cancelButton"));
                Menu(main, "Screens", "258x Sensor");
                var empty = main.ActiveMdiChild;
                Assert.Equal(string.Empty, Find(empty, "deviceTagTextBox").Text);

                var screen = Open2580(main, user, S258xType.DN50);
                Front(Find(screen, "deviceTagTextBox")).Text = "TANK 3";
                // Cancelling the size choice on Reset leaves the typed tag, shows no message and
                // re-enables the menu.
                user.At<FormChoose258xSensor>(f => true, f => Click(f, "cancelButton"));
                Menu(main, "Sensor", "Reset to Defaults");

                Assert.Empty(user.Messages);
                Assert.Equal("TANK 3", Find(screen, "deviceTagTextBox").Text);
                Assert.True(main.MainMenuStrip.Enabled);
            }
        }

        /// <summary>
        /// Opens the 258x screen from the 2580's calibration tab, lets the user run the steps
        /// on Form2580Calibration, and checks the message it ends with.
        /// </summary>
        private static void Calibrate2580(string button, string message, Action<User> steps, Action check = null)
        {
            using (var user = new User())
            using (var main = Start("2580", user))
            {
                var screen = Open2580(main, user, S258xType.DN50);
                // Water flows through a sensor calibrated before.
                Input("R303=1.1;R304=0.001");
                // Steps are queued before the button because the calibration dialog is modal and
                // the click does not return until it closes.
                steps(user);
                Press(screen, button);

                Assert.Single(user.Messages);
                // StartsWith, since more text may follow the message's fixed start.
                Assert.StartsWith(message, user.Messages[0]);
                Assert.True(main.MainMenuStrip.Enabled);
                // Register checks run while the window is still open, before User.Dispose puts the
                // memory back.
                check?.Invoke();
            }
        }

        private static Form0252 Start(string device, User user)
        {
            // Gives Mono's registry a folder under temp; this and TORVARIX_DEVICE are set before
            // Form0252 is created.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "torvarix-registry")).FullName);
            Environment.SetEnvironmentVariable("TORVARIX_DEVICE", device);
            var main = new Form0252();
            // Replacing ShowMessage sends the main window's messages to the User's list.
            main.ShowMessage = text =>
            {
                user.Messages.Add(text);
            };
            user.Main = main;
            // The snapshot is taken now, so Dispose can put every register back as it was before
            // the test.
            user.Keep(Memory());
            main.Show();
            // DoEvents lets the window finish showing before the first menu click.
            Application.DoEvents();
            return main;
        }

        private static Form Open2580(Form0252 main, User user, S258xType size)
        {
            // Picks the size in the modal dialog the menu item opens.
            user.At<FormChoose258xSensor>(f => true, f => Choose(f, size));
            Menu(main, "Screens", "258x Sensor");
            var screen = main.ActiveMdiChild;
            // The new MDI child must be the 2580 screen.
            Assert.IsType<Form2580>(screen);
            return screen;
        }

        private static void Reset(Form0252 main, User user, S258xType size)
        {
            user.At<FormChoose258xSensor>(f => true, f => Choose(f, size));
            Menu(main, "Sensor", "Reset to Defaults");
        }

        private static void Choose(Form dialog, S258xType size)
        {
            ((ComboBox)Find(dialog, "sensorComboBox")).SelectedItem = size;
            Click(dialog, "okButton");
        }

        private static bool IsFileDialog(Form form)
        {
            // Mono's file dialog is a form whose type is named DialogForm, matched by name since
            // the type is not referenced here.
            return form.GetType().Name == "DialogForm";
        }

        /// <summary>
        /// Types the file name into Mono's file dialog and presses its Save or Open button.
        /// </summary>
        private static void FileName(Form dialog, string file)
        {
            var controls = All(dialog).ToList();
            // The file name goes into the first editable drop-down combo box.
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // Ampersands mark mnemonics, so they are stripped before the text is compared.
            var button = controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
            // The click is posted so it runs after the current timer tick returns.
            dialog.BeginInvoke((Action)button.PerformClick);
        }

        private static IEnumerable<Control> All(Control root)
        {
            // Depth first: each control is followed by all of its descendants.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Menu(Form0252 main, params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                // Each level must hold exactly one item with that text, ignoring mnemonic
                // ampersands; Single throws otherwise.
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == text);
                items = item.DropDownItems;
            }

            // Only the last item of the path is clicked.
            item.PerformClick();
            Application.DoEvents();
        }

        private static Control Find(Control root, string name)
        {
            // Searches all descendants and requires exactly one match.
            return root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Takes what was typed (the focus leaves the box) and clicks the button, as a user would.
        /// </summary>
        private static void Press(Form form, string name)
        {
            var button = (Button)Front(Find(form, name));
            // ValidateChildren commits edits as leaving the text box would, before the click.
            form.ValidateChildren();
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Brings the control's tab page to the front.
        /// </summary>
        private static Control Front(Control control)
        {
            // Every TabPage up the parent chain is selected, so the control shows even inside
            // nested tabs.
            for (Control c = control; c != null; c = c.Parent)
            {
                var page = c as TabPage;
                if (page != null)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }

            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Clicks a button of a dialog from the message loop, so a message box it opens is
        /// answered too.
        /// </summary>
        private static void Click(Form form, string name)
        {
            // Posting lets the User's step return at once, so the next tick can still run.
            form.BeginInvoke((Action)((Button)Find(form, name)).PerformClick);
        }

        private static void Until(Func<bool> done, int seconds = 30)
        {
            // Wall-clock deadline: 30 seconds by default, 60 for reads.
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                // Pumps messages so the User's timer and the screens' work keep running while the
                // test waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            // Checked once more, so running out of time fails the test.
            Assert.True(done());
        }

        /// <summary>
        /// The stand-in sensor's memory (stubs/Sensor.cs), where the test looks at a register.
        /// </summary>
        private static Dictionary<string, string> Memory()
        {
            // Found by name in the assembly of S3LPipe; the static non-public Plugged returns the
            // sensor, and its non-public mem field is the register dictionary, which is returned
            // itself, so writes reach the sensor.
            Type type = typeof(S3LPipe).Assembly.GetType("TorvaRix.Communications.Sensor");
            object sensor = type.GetMethod("Plugged", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return (Dictionary<string, string>)type.GetField("mem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sensor);
        }

        /// <summary>
        /// A probe, uncalibrated (but for <paramref name="entries"/>), in a solution that reads
        /// <paramref name="reading"/>.
        /// </summary>
        private static void Probe(string reading, string entries = "")
        {
            // With 6.95 this writes "A1041=0;A1042=0;A1043=1;U=6.95;", followed by any extra
            // entries.
            Input("A1041=0;A1042=0;A1043=1;U=" + reading + ";" + entries);
        }

        /// <summary>
        /// The user's hand at the sensor, through the stand-in's input (TORVARIX_SENSOR_INPUT): a
        /// new file of "KEY=VALUE;..." entries that the sensor loads before its next answer.
        /// </summary>
        private static void Input(string entries)
        {
            // A new file every time, listed in Inputs for Dispose to delete.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, entries);
            Inputs.Add(file);
            // Only the latest path is set; earlier files stay until Dispose.
            Environment.SetEnvironmentVariable("TORVARIX_SENSOR_INPUT", file);
        }

        /// <summary>
        /// Plays the user at the modal dialogs: every message box is noted (with whether the main
        /// window's menu was enabled then) and closed, and each step acts on the first open form of
        /// its type once its condition holds, in turn.
        /// </summary>
        private sealed class User : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it runs while the test pumps
            /// messages or a modal dialog runs its own loop.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// ready and act are paired queues: the front of ready finds the form for the front
            /// step, and act acts on it, so steps run strictly in order.
            /// </summary>
            private readonly Queue<Func<Form>> ready = new Queue<Func<Form>>();
            private readonly Queue<Action<Form>> act = new Queue<Action<Form>>();
            /// <summary>
            /// Boxes already noted, so a box still open on the next tick is not recorded twice.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// One minute from construction covers the whole test.
            /// </summary>
            private readonly DateTime deadline = DateTime.Now.AddSeconds(60);
            private bool timedOut;
            /// <summary>
            /// Does nothing until Keep supplies the memory to put back.
            /// </summary>
            private Action restore = () => { };

            public User()
            {
                timer.Tick += (s, e) => Tick();
                timer.Start();
            }

            public List<string> Messages { get; } = new List<string>();

            public List<bool> MenuWhenTold { get; } = new List<bool>();

            public Form0252 Main { get; set; }

            public User At<T>(Func<T, bool> condition, Action<T> action) where T : Form
            {
                // Only visible forms match, so a hidden or closing form is not acted on.
                ready.Enqueue(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && condition(f)));
                act.Enqueue(f => action((T)f));
                return this;
            }

            /// <summary>
            /// The user takes a moment, to type or to move the probe, before the next step.
            /// </summary>
            public User Wait(int milliseconds)
            {
                DateTime? since = null;
                ready.Enqueue(() =>
                {
                    since = since ?? DateTime.Now;
                    // Timing starts when this step reaches the front of the queue; Main is
                    // returned as a non-null form, so Tick dequeues the step.
                    return (DateTime.Now - since.Value).TotalMilliseconds > milliseconds ? Main : null;
                });
                act.Enqueue(f => { });
                return this;
            }

            /// <summary>
            /// The sensor's memory is put back as it was when the test is over.
            /// </summary>
            public void Keep(Dictionary<string, string> memory)
            {
                // restore writes each kept entry back but does not remove keys added since the
                // snapshot.
                var kept = new Dictionary<string, string>(memory);
                restore = () =>
                {
                    foreach (var item in kept)
                    {
                        memory[item.Key] = item.Value;
                    }
                };
            }

            public void Dispose()
            {
                // The timer is disposed first, so no step or box handling runs during cleanup.
                timer.Dispose();
                Environment.SetEnvironmentVariable("TORVARIX_SENSOR_INPUT", null);
                Inputs.ForEach(File.Delete);
                Inputs.Clear();
                restore();
                // Fails if the deadline passed or a queued step never ran.
                Assert.False(timedOut);
                Assert.Empty(ready);
            }

            private void Tick()
            {
                if (DateTime.Now > deadline)
                {
                    // Stuck: the dialogs go away so that the test can fail instead of hanging.
                    timedOut = true;
                    Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Dispose());
                    return;
                }

                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    if (seen.Add(box))
                    {
                        // The text comes from the message box form's non-public msgbox_text field.
                        Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        MenuWhenTold.Add(Main.MainMenuStrip.Enabled);
                        // Setting DialogResult closes the modal box with OK.
                        box.DialogResult = DialogResult.OK;
                    }
                }

                // Only the front step is tried on each tick; later steps wait even if their forms
                // are ready.
                Form form = ready.Count > 0 ? ready.Peek()() : null;
                if (form != null)
                {
                    // Dequeued before acting, so a tick from a loop the action starts moves on to
                    // the next step instead of repeating this one.
                    ready.Dequeue();
                    act.Dequeue()(form);
                }
            }
        }
    }
}
