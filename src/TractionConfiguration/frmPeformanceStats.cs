using System;
using System.Windows.Forms;
using TractionConfiguration.DataStructure;
using TractionConfiguration.Properties;

namespace TractionConfiguration
{
    public partial class frmPeformanceStats : Form
    {
        /// <summary>
        /// These arrays and markLabels are parallel and must stay the same length and order. 660 ft
        /// is 1/8 mile and 1320 ft is 1/4 mile.
        /// </summary>
        private static readonly int[] markFeet = { 60, 330, 660, 1000, 1320 };
        private static readonly string[] markNames = { "60 ft", "330 ft", "1/8 mile", "1000 ft", "1/4 mile" };
        private readonly Label[] markLabels;
        private readonly bool[] reached = new bool[markFeet.Length];
        private DateTime runStart;

        public frmPeformanceStats()
        {
            InitializeComponent();
            Icon = Resources.Icon1;
            markLabels = new[] { lbl60ft, lbl330ft, lbl8thMile, lbl1000ft, lbl4thMile };
            ClearMarks();
        }

        private void ClearMarks()
        {
            for (int i = 0; i < markLabels.Length; i++)
            {
                reached[i] = false;
                markLabels[i].Text = markNames[i] + ":  --";
            }
        }

        // Records the time and speed of every mark the run's distance has reached for the first time.
        public void UpdateMarks(double feet, TimeSpan elapsed, string mph)
        {
            for (int i = 0; i < markFeet.Length; i++)
            {
                // Each mark is set once per run. A single tick that jumps past several marks gives
                // them all the same time.
                if (reached[i] || feet < markFeet[i]) continue;
                reached[i] = true;
                markLabels[i].Text = markNames[i] + ":  " + elapsed.TotalSeconds.ToString("0.000") + " s @ " + mph + " MPH";
            }
        }

        private void timerStats_Tick(object sender, EventArgs e)
        {
            if (!Form1.logStarted) return;
            // A changed log start time means a new run, so earlier marks are cleared.
            if (runStart != Form1.logStartTime)
            {
                runStart = Form1.logStartTime;
                ClearMarks();
            }
            // Distance is converted from miles to feet. With the 20 ms timer, mark times can be
            // off by up to about one tick.
            UpdateMarks(Form1.totalDistance * Form1.milesToFeet, DateTime.Now - Form1.logStartTime, LastDataRow.MPH);
        }

        private void frmPeformanceStats_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user only hides the form, so its marks survive reopening.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
    }
}
