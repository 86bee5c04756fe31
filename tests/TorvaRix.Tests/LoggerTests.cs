using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.WindowsClient;
using TorvaRix.WindowsClient.Logger;
using Xunit;

namespace TorvaRix.Tests
{
    [Collection("Device")]
    public class LoggerTests
    {
        [Fact]
        public void Form2350MonitorLogsAReadingAndSavesIt()
        {
            string registry = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "torvarix-registry")).FullName;
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Environment.SetEnvironmentVariable("TORVARIX_DEVICE", "2350");
            string file = Path.GetTempFileName();

            using (Form2350 form = new Form2350())
            {
                form.Show();
                // Selecting the monitor tab sets the graph up for the form's sensor.
                ((TabControl)form.Controls.Find("tabUserControl1", true)[0]).SelectedIndex = 3;
                S2350Logger logger = (S2350Logger)form.Controls.Find("s2350Logger1", true)[0];
                List<bool> active = new List<bool>();
                logger.CurrentSensorEvent += (s, e) => active.Add(e.LoggingActive);
                Func<string, Button> button = text => logger.Controls.OfType<FlowLayoutPanel>().Single()
                    .Controls.OfType<Button>().First(b => b.Text == text);
                ListBox lines = logger.Controls.OfType<ListBox>().Single();

                button("Graph").PerformClick();
                Stopwatch watch = Stopwatch.StartNew();
                while (lines.Items.Count == 0 && watch.ElapsedMilliseconds < 15000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                button("End").PerformClick();
                logger.Save(file);

                Assert.Equal(new[] { true, false }, active);
                Assert.StartsWith("25.5,", File.ReadAllLines(file).First());
            }

            File.Delete(file);
        }
    }
}
