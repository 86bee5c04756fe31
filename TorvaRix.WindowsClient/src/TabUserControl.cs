using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// The tab control the sensor screens lay their pages out on.
    /// </summary>
    public class TabUserControl : TabControl
    {
    }
}
