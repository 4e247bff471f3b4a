using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CamDVR.Tests
{
    /// <summary>
    /// Answers the next modal window of type T (a dialog or message box) from a timer on the UI
    /// thread and keeps the texts it showed.
    /// </summary>
    public class Ui
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 100 };

        public static Ui Answer<T>(DialogResult result) where T : Form
        {
            Ui ui = new Ui();
            ui.timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!(f is T) || !f.Visible)
                        continue;
                    ui.timer.Stop();
                    ui.Texts.Add(f.Text);
                    ui.Collect(f.Controls);
                    f.DialogResult = result;
                }
            };
            ui.timer.Start();
            return ui;
        }

        private void Collect(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                Texts.Add(c.Text);
                Collect(c.Controls);
            }
        }

        public string All
        {
            get { return string.Join("\n", Texts); }
        }

        /// <summary>
        /// Lets the UI thread work for the given time.
        /// </summary>
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
