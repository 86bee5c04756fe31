/*
 * Modal dialog that Form9900 shows before creating a Factory editor; it displays instructions for
 * putting the 9900 into its communications mode and closes on its button.
 */
using System;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    public partial class FormInitiatingCommunications9900 : Form
    {
        private string instructions = @"Instruction for Intiating Communincations with the 9900

If the display reads ʺ Push Enter Select Senorʺ the 9900 is ready for communincaitons.

If the 9900 has been previously configured follow these steps:

1. Press and hold the Enter key for 3 seconds.  The display will change to the ʺEnter Menuʺ display.

2. Press the Up arrow.  The Option item will flash.  Press Enter.

3. The Contrast screen will be displayed. Press the Up arrow, twice, the display will change to Remote Setup.

4. Press the Right arrow and if prompted enter the code.

5. Press the Up arrow to change the flashing No to Yes then press Enter.

6. Remote Setup should be flashing indicating the 9900 is ready for communincations.";

        public FormInitiatingCommunications9900()
        {
            InitializeComponent();
            // The resource text is formatted with Environment.NewLine as argument {0}, replacing
            // the designer's text, and the title also comes from Form0252.
            textBoxInstructions.Text = string.Format(Form0252.F0252_9900Instructions, Environment.NewLine);
            Text = Form0252.F0252_9900InitializeCommunications;

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing the dialog ends the caller's ShowDialog call.
            Close();
        }
    }
}
