using System.Drawing;

namespace TorvaRix.WindowsClient.Properties
{
    /// <summary>
    /// The program's images.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The activity indicator: a blank placeholder the size of the boxes that show it.
        /// </summary>
        internal static Bitmap ajax_loader
        {
            get { return new Bitmap(51, 45); }
        }
    }
}
