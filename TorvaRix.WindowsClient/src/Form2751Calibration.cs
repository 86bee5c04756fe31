/*
 * Runs a tabbed wizard that walks the user through pH or ORP sensor calibration, or through a
 * reset of either sensor. The tab headers are squeezed to a 1-pixel item size, so pages are
 * changed only from code. The constructor stores the sensor type and reset flag, and Load uses
 * them to pick the starting page. Continue and Next buttons advance one tab at a time. End buttons
 * show a completion message and close the form. Selecting a Reset page runs that reset and then
 * closes the form.
 */
namespace TorvaRix.WindowsClient {
    using System;
    using System.Windows.Forms;

    using NLog;

    using TorvaRix.Business;
    using TorvaRix.Entities;

    public partial class Form2751Calibration : Form {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        private S2751Controller s2751Controller;
        /// <summary>
        /// Set once in the constructor and read by GoToFirstPage to choose between the pH and ORP
        /// page groups.
        /// </summary>
        private S2750SensorType sensorType;
        private bool isReset;
        /// <summary>
        /// Members must stay in the same order as the tabs added in InitializeComponent, because
        /// handlers cast SelectedIndex straight to this enum; for example, index 6 is ph_Reset.
        /// </summary>
        private enum WizardPages {
            ph_FirstPoint,
            ph_FirstCorrected,
            ph_SecondPoint,
            ph_SecondCorrected,
            ph_Temp,
            ph_TempCorrected,
            ph_Reset,
            ORP_FirstPoint,
            ORP_FirstCorrected,
            ORP_SecondPoint,
            ORP_SecondCorrected,
            ORP_Reset
        };

        public Form2751Calibration(bool reset, S2750SensorType sensor) {
            // Must run before InitInterface, which sets text on controls that are created here.
            InitializeComponent();
            this.sensorType = sensor;
            this.isReset = reset;
            InitInterface();
        }

        /// <summary>
        /// Replaces the designer text of the End buttons and two units labels with strings from
        /// Form0252's resource manager.
        /// </summary>
        private void InitInterface() {
            ph_FirstCorrectedEndButton.Text = Form0252.ResourceManager.GetString("S2751ph_FirstCorrectedEndButton");

            ph_SecondCorrectedUnitsLabel.Text = Form0252.ResourceManager.GetString("S2751ph_SecondCorrectedUnitsLabel");
            ph_SecondCorrectedEndButton.Text = Form0252.ResourceManager.GetString("S2751ph_SecondCorrectedEndButton");

            ph_TempEndButton.Text = Form0252.ResourceManager.GetString("S2751ph_TempEndButton");

            // ORP Controls
            ORP_FirstCorrectedEndButton.Text = Form0252.ResourceManager.GetString("S2751ORP_FirstCorrectedEndButton");

            ORP_SecondCorrectedUnitsLabel.Text = Form0252.ResourceManager.GetString("S2751ORP_SecondCorrectedUnitsLabel");
            ORP_SecondCorrectedEndButton.Text = Form0252.ResourceManager.GetString("S2751ORP_SecondCorrectedEndButton");
        }

        private void LayoutForSensor(S2750SensorType sensor) {

        }

        private void Form2751Calibration_Load(object sender, EventArgs e) {
            GoToFirstPage();
        }

        /// <summary>
        /// Looks tabs up by the Name given in the designer. A sensor type other than pH or ORP
        /// leaves the designer's selection, index 0 (ph_FirstPoint).
        /// </summary>
        private void GoToFirstPage() {
            if(sensorType == S2750SensorType.pH) {
                customTabControl1.SelectedTab = isReset ? customTabControl1.TabPages["ph_Reset"] : customTabControl1.TabPages["ph_FirstPoint"];
            } else if(sensorType == S2750SensorType.ORP) {
                customTabControl1.SelectedTab = isReset ? customTabControl1.TabPages["ORP_Reset"] : customTabControl1.TabPages["ORP_FirstPoint"];
            }
        }

        /// <summary>
        /// Moves strictly by position, so from ph_SecondCorrected (3) Next goes to ph_Temp (4), and
        /// from ORP_FirstCorrected (8) it goes to ORP_SecondPoint (9).
        /// </summary>
        private void GoToNextTab() {
            customTabControl1.SelectedTab = customTabControl1.TabPages[customTabControl1.SelectedIndex + 1];
        }

        /// <summary>
        /// Every case breaks, so on any page the handler ends in CalibrationComplete.
        /// </summary>
        private void EndButton_Click(object sender, EventArgs e) {
            switch((WizardPages)customTabControl1.SelectedIndex) {
            case WizardPages.ph_FirstPoint:
                break;
            case WizardPages.ph_FirstCorrected:
                break;
            case WizardPages.ph_SecondPoint:
                break;
            case WizardPages.ph_SecondCorrected:
                break;
            case WizardPages.ph_Temp:
                break;
            case WizardPages.ph_TempCorrected:
                break;
            case WizardPages.ph_Reset:
                break;
            case WizardPages.ORP_FirstPoint:
                break;
            case WizardPages.ORP_FirstCorrected:
                break;
            case WizardPages.ORP_SecondPoint:
                break;
            case WizardPages.ORP_SecondCorrected:
                break;
            case WizardPages.ORP_Reset:
                break;
            }

            CalibrationComplete();
        }

        /// <summary>
        /// Closes the form without showing a message.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void CalibrationComplete() {
            MessageBox.Show("Calibration Complete", "2751 Calibration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        /// <summary>
        /// Shared by every Continue and Next button; after the switch it always advances exactly
        /// one tab.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e) {
            switch((WizardPages)customTabControl1.SelectedIndex) {
            case WizardPages.ph_FirstPoint:
                break;
            case WizardPages.ph_FirstCorrected:
                break;
            case WizardPages.ph_SecondPoint:
                break;
            case WizardPages.ph_SecondCorrected:
                break;
            case WizardPages.ph_Temp:
                break;
            case WizardPages.ph_TempCorrected:
                break;
            case WizardPages.ph_Reset:
                break;
            case WizardPages.ORP_FirstPoint:
                break;
            case WizardPages.ORP_FirstCorrected:
                break;
            case WizardPages.ORP_SecondPoint:
                break;
            case WizardPages.ORP_SecondCorrected:
                break;
            case WizardPages.ORP_Reset:
                break;
            }

            GoToNextTab();
        }

        /// <summary>
        /// Reports the result of the ORP reset in a message box.
        /// </summary>
        private void ResetORP() {
            var success = false;

            MessageBox.Show(string.Format("ORP Reset {0}.", success ? "Successful" : "Unsuccessful"), "2751 Calibration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void ResetpH() {
            // The status label is shown only while the reset body runs and is hidden before the
            // result message appears.
            this.ph_ResetStatusLabel.Visible = true;
            var success = false;

            this.ph_ResetStatusLabel.Visible = false;

            MessageBox.Show(string.Format("pH Reset {0}.", success ? "Successful" : "Unsuccessful"), "2751 Calibration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// This is what makes reset mode work: when GoToFirstPage selects a Reset tab during Load,
        /// this handler runs the reset and closes the form. Every other page falls through to the
        /// default case.
        /// </summary>
        private void customTabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            switch((WizardPages)customTabControl1.SelectedIndex) {
            case WizardPages.ph_Reset:
                ResetpH();
                this.Close();
                break;
            case WizardPages.ORP_Reset:
                ResetORP();
                this.Close();
                break;
            default:
                break;
            }
        }
    }
}
