using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorvaRix.Business;
using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Tells a screen whether its monitor tab is logging.
    /// </summary>
    public class SensorEventArgs : EventArgs
    {
        public bool LoggingActive { get; set; }
    }

    /// <summary>
    /// The monitor tab: polls the controller's Log every LogInterval seconds on a worker thread,
    /// plots the readings, lists the logged lines and saves them to a file.
    /// </summary>
    public class BaseSensorLogger<T> : UserControl
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The graph shows the last this many readings.
        /// </summary>
        private const int MaxPoints = 120;

        private static readonly Pen[] seriesPens = { Pens.Blue, Pens.Red, Pens.Green };
        private static readonly Brush[] seriesBrushes = { Brushes.Blue, Brushes.Red, Brushes.Green };

        private readonly List<float[]> readings = new List<float[]>();
        private readonly List<string> lines = new List<string>();
        private readonly Panel graphPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly ListBox logListBox = new ListBox { Dock = DockStyle.Fill, Visible = false };

        private string title = string.Empty;
        private string[] units = new string[0];
        private float min;
        private float max;
        private int seriesCount = 1;
        private T sensor;

        /// <summary>
        /// The current logging run; null while logging has ended. Its worker stops once it is replaced.
        /// </summary>
        private volatile object run;
        private volatile bool paused;

        public delegate void SensorEvent(object sender, SensorEventArgs sea);

        /// <summary>
        /// Raised on the UI thread when logging starts (LoggingActive true) and ends (false).
        /// </summary>
        public event SensorEvent CurrentSensorEvent;

        /// <summary>
        /// Seconds between two readings.
        /// </summary>
        public int LogInterval { get; set; }

        public BaseSensorLogger()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            foreach (LogOperation operation in Enum.GetValues(typeof(LogOperation)))
            {
                Button button = new Button { Text = operation.ToString(), Tag = operation, AutoSize = true };
                button.Click += (s, e) => Execute((LogOperation)((Button)s).Tag);
                buttons.Controls.Add(button);
            }

            graphPanel.Paint += GraphPanel_Paint;
            graphPanel.Resize += (s, e) => graphPanel.Invalidate();
            Controls.Add(graphPanel);
            Controls.Add(logListBox);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Sets the graph's title and range and the sensor whose Log is polled; seriesCount readings
        /// are plotted per line (the first is Reading, the next ones the LogValue fields 2, 4, ...).
        /// </summary>
        public void SetupGraph(string title, float min, float max, T sensor, int seriesCount)
        {
            this.title = title;
            this.min = min;
            this.max = max;
            this.sensor = sensor;
            this.seriesCount = seriesCount;
            graphPanel.Invalidate();
        }

        /// <summary>
        /// Writes the logged lines to the named file.
        /// </summary>
        public void Save(string fileName)
        {
            File.WriteAllLines(fileName, lines);
        }

        /// <summary>
        /// Runs once on the worker before the first Log call.
        /// </summary>
        protected virtual void StartLog(SlaveController<T> controller)
        {
        }

        protected override void Dispose(bool disposing)
        {
            run = null;
            base.Dispose(disposing);
        }

        private void Execute(LogOperation operation)
        {
            try
            {
                switch (operation)
                {
                    case LogOperation.Graph:
                    case LogOperation.Log:
                        graphPanel.Visible = operation == LogOperation.Graph;
                        logListBox.Visible = operation == LogOperation.Log;
                        Begin();
                        break;
                    case LogOperation.Pause:
                        paused = !paused;
                        break;
                    case LogOperation.Save:
                        using (SaveFileDialog dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*" })
                        {
                            if (dialog.ShowDialog(this) == DialogResult.OK)
                            {
                                Save(dialog.FileName);
                            }
                        }
                        break;
                    case LogOperation.End:
                        End();
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Logger {0} failed", operation);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts a new logging run unless one is active.
        /// </summary>
        private void Begin()
        {
            if (run != null)
            {
                return;
            }

            readings.Clear();
            lines.Clear();
            logListBox.Items.Clear();
            paused = false;
            object current = run = new object();
            Raise(true);
            new Thread(() => Poll(current)) { IsBackground = true }.Start();
        }

        private void End()
        {
            if (run == null)
            {
                return;
            }

            run = null;
            Raise(false);
        }

        private void Raise(bool loggingActive)
        {
            if (CurrentSensorEvent != null)
            {
                CurrentSensorEvent(this, new SensorEventArgs { LoggingActive = loggingActive });
            }
        }

        private void Poll(object current)
        {
            try
            {
                // The controller is made here: it fixes the culture of the thread that creates it.
                using (SlaveController<T> controller = SlaveFactory.Create<T>())
                {
                    StartLog(controller);
                    while (run == current)
                    {
                        if (!paused)
                        {
                            LogMessage message = controller.Log(sensor);
                            string[] fields = message.LogValue.Split(',');
                            float[] values = Enumerable.Range(0, seriesCount)
                                .Select(i => i == 0 ? message.Reading : float.Parse(fields[2 * i], CultureInfo.InvariantCulture))
                                .ToArray();
                            Post(() => Add(current, message.LogValue, fields, values));
                        }

                        Thread.Sleep(LogInterval * 1000);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Logging failed");
                Post(() =>
                {
                    if (run == current)
                    {
                        End();
                        MessageBox.Show(ex.Message);
                    }
                });
            }
        }

        /// <summary>
        /// Runs the action on the UI thread; a control already gone drops it.
        /// </summary>
        private void Post(Action action)
        {
            try
            {
                BeginInvoke(action);
            }
            catch (InvalidOperationException ex)
            {
                logger.Debug(ex, "Logger control is gone");
            }
        }

        private void Add(object current, string line, string[] fields, float[] values)
        {
            if (run != current)
            {
                return;
            }

            lines.Add(line);
            logListBox.Items.Add(line);
            readings.Add(values);
            units = fields;
            graphPanel.Invalidate();
        }

        private void GraphPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(60, 20, Math.Max(1, graphPanel.Width - 120), Math.Max(1, graphPanel.Height - 40));
            g.DrawRectangle(Pens.Gray, area);
            g.DrawString(title, Font, Brushes.Black, area.Left, 2);
            int first = Math.Max(0, readings.Count - MaxPoints);

            for (int s = 0; s < seriesCount; s++)
            {
                // The first series uses the given range; the others (and an empty range) fit their data.
                float[] data = readings.Skip(first).Where(r => r.Length > s).Select(r => r[s]).ToArray();
                float lo = s == 0 && max > min ? min : (data.Length > 0 ? data.Min() : 0);
                float hi = s == 0 && max > min ? max : (data.Length > 0 ? data.Max() : 0);
                if (hi <= lo)
                {
                    lo -= 1;
                    hi += 1;
                }

                Brush brush = seriesBrushes[s % seriesBrushes.Length];
                float x = s == 0 ? 2 : area.Right + 4;
                string unit = units.Length > 2 * s + 1 ? " " + units[2 * s + 1] : string.Empty;
                g.DrawString(hi.ToString("0.##") + unit, Font, brush, x, area.Top);
                g.DrawString(lo.ToString("0.##") + unit, Font, brush, x, area.Bottom - Font.Height);

                PointF[] points = data
                    .Select((v, i) => new PointF(
                        area.Left + i * area.Width / (float)(MaxPoints - 1),
                        area.Bottom - Math.Max(0, Math.Min(1, (v - lo) / (hi - lo))) * area.Height))
                    .ToArray();
                if (points.Length > 1)
                {
                    g.DrawLines(seriesPens[s % seriesPens.Length], points);
                }
            }
        }
    }
}
