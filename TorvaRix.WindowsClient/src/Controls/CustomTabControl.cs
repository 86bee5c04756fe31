using System.Drawing;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// A tab control for the wizards: its tab headers are hidden at run time, so the code moves
    /// between the pages.
    /// </summary>
    public class CustomTabControl : TabControl
    {
        protected override void OnCreateControl()
        {
            if (!DesignMode)
            {
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }

            base.OnCreateControl();
        }
    }
}
