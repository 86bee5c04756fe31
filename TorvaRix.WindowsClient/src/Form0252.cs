/*
 * Builds the main MDI window's menus and routes each file and sensor command to the active child
 * that implements IPersistReset. The Screens menu holds one factory per screen. The calibration
 * menu gets one item per S2750SensorType and S2751CalibrationOperation pair, and each item opens a
 * modal Form2751CalibrationEx. Read and Write run on a background thread through RunLocked, with
 * the menu strip disabled until the result is marshalled back. Open, Save and Reset run on the UI
 * thread through Run. Both paths log failures and pass the exception message to ShowMessage, and
 * children can also lock the menus by raising Working.
 */
namespace TorvaRix.WindowsClient
{
    using System;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using NLog;
    using Entities;

    /// <summary>
    /// The main window of the 0252 program: it opens the sensor screens as MDI children and drives
    /// the active one through IPersistReset. Its resources are the program's string table.
    /// </summary>
    public partial class Form0252 : Form, ILockGUIAddtionalWork
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        private static ResourceManager resourceManager;

        public Form0252()
        {
            InitializeComponent();

            // The factory runs on every click, so each click opens a new child window rather than
            // reusing one.
            AddScreen("2350 Sensor", () => new Form2350());
            AddScreen("2450 Sensor", () => new Form2450());
            AddScreen("2551 Sensor", () => new Form2551());
            AddScreen("258x Sensor", () => new Form2580());
            AddScreen("2610 Sensor", () => new Form2610());
            AddScreen("2750 Sensor", () => new Form2750());
            AddScreen("2850 Sensor", () => new Form2850());
            AddScreen("9900 Transmitter", () => new Form9900());

            foreach (S2750SensorType sensorType in Enum.GetValues(typeof(S2750SensorType)))
            {
                var sensorItem = new ToolStripMenuItem(string.Format("{0} Sensor", sensorType));
                foreach (S2751CalibrationOperation operation in Enum.GetValues(typeof(S2751CalibrationOperation)))
                {
                    // Per-iteration copies give each click handler its own sensor type and
                    // operation pair.
                    var type = sensorType;
                    var op = operation;
                    // The item text is the enum member's name.
                    sensorItem.DropDownItems.Add(op.ToString(), null, (s, e) => Calibrate2751(op, type));
                }

                calibrationToolStripMenuItem.DropDownItems.Add(sensorItem);
            }

            // The default shows a message box owned by this window, with the window title as its
            // caption.
            ShowMessage = text => MessageBox.Show(this, text, Text);
        }

        /// <summary>
        /// The program's string table (Form0252.resx).
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    // The base name must match the embedded resource's name; otherwise GetString
                    // throws MissingManifestResourceException.
                    resourceManager = new ResourceManager("TorvaRix.WindowsClient.Form0252", typeof(Form0252).Assembly);
                }

                return resourceManager;
            }
        }

        /// <summary>
        /// Instructions for starting communications with the 9900; {0} is a new line.
        /// </summary>
        public static string F0252_9900Instructions
        {
            get { return ResourceManager.GetString("F0252_9900Instructions"); }
        }

        public static string F0252_9900InitializeCommunications
        {
            get { return ResourceManager.GetString("F0252_9900InitializeCommunications"); }
        }

        /// <summary>
        /// Shows a message to the user: a message box, unless replaced.
        /// </summary>
        public Action<string> ShowMessage { get; set; }

        /// <summary>
        /// Locks or unlocks the menus while work runs.
        /// </summary>
        public void LockInterface(bool lockGUI)
        {
            // Disabling the whole strip stops a second command from starting while one is running.
            menuStrip1.Enabled = !lockGUI;
            UseWaitCursor = lockGUI;
        }

        private void AddScreen(string text, Func<Form> create)
        {
            screensToolStripMenuItem.DropDownItems.Add(text, null, (s, e) => OpenChild(create()));
        }

        private void OpenChild(Form child)
        {
            // MdiParent is set before Show, so the child opens inside this window and is listed
            // under the Window menu.
            child.MdiParent = this;
            var persist = child as IPersistReset;
            if (persist != null)
            {
                // Only children that implement IPersistReset can lock the menus through Working.
                persist.Working += Child_Working;
            }

            child.Show();
        }

        private void Calibrate2751(S2751CalibrationOperation operation, S2750SensorType sensorType)
        {
            // The dialog is modal, and the using block disposes it once it closes.
            using (var form = new Form2751CalibrationEx(operation, sensorType))
            {
                form.ShowDialog(this);
            }
        }

        private void Child_Working(object sender, EventArgs e)
        {
            // The Working event must carry WorkingEventArgs; any other EventArgs makes this cast
            // throw.
            LockInterface(((WorkingEventArgs)e).Working);
        }

        private IPersistReset ActivePersist()
        {
            return ActiveMdiChild as IPersistReset;
        }

        /// <summary>
        /// Runs the work on a worker thread with the interface locked and shows any error.
        /// </summary>
        private void RunLocked(Action<IPersistReset> work)
        {
            // The child is fixed when the command is clicked and captured by the thread, so the
            // work reaches that child even if another one is activated later.
            var child = ActivePersist();
            if (child == null)
            {
                return;
            }

            // The menus are locked before the thread starts, so no click can slip in between.
            LockInterface(true);
            var worker = new Thread(() =>
            {
                Exception error = null;
                try
                {
                    work(child);
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    error = ex;
                }

                // Controls may only be touched on the UI thread, so the unlock and the message are
                // posted back; the menus unlock whether the work succeeded or failed.
                BeginInvoke((Action)(() =>
                {
                    LockInterface(false);
                    if (error != null)
                    {
                        ShowMessage(error.Message);
                    }
                }));
            });
            // A background thread does not keep the process alive after the main window closes.
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Runs the work on the UI thread and shows any error.
        /// </summary>
        private void Run(Action<IPersistReset> work)
        {
            var child = ActivePersist();
            if (child == null)
            {
                return;
            }

            try
            {
                work(child);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                ShowMessage(ex.Message);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog runs inside Run, so cancelling does nothing, and an exception from Open
            // is logged and shown.
            Run(child =>
            {
                using (var dialog = new OpenFileDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        child.Open(dialog.FileName);
                    }
                }
            });
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Run(child =>
            {
                using (var dialog = new SaveFileDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        child.Save(dialog.FileName);
                    }
                }
            });
        }

        private void readToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only Read and Write go through RunLocked; every other command runs on the UI thread.
            RunLocked(child => child.Read());
        }

        private void writeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunLocked(child => child.Write());
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Run(child => child.ResetToDefaults());
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
