using System;
using System.Drawing;
using System.Windows.Forms;
using TractionConfiguration.Properties;

namespace TractionConfiguration
{
    public partial class frmShiftPoints : Form
    {
        private readonly Form1 parent;

        public frmShiftPoints(Form1 parent)
        {
            InitializeComponent();
            this.parent = parent;
            Icon = Resources.Icon1;
        }

        /// <summary>
        /// Rows are cleared before they are refilled, so showing the form again does not add the
        /// four rows a second time. Row n holds gear n+1, in the column order that Cell(row, col)
        /// reads.
        /// </summary>
        private void frmShiftPoints_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            var s = Form1.TractionSettings;
            dataGridShift.Rows.Clear();
            dataGridShift.Rows.Add(s.shiftPoint1, s.shiftPoint1B, s.shiftPointRPM1);
            dataGridShift.Rows.Add(s.shiftPoint2, s.shiftPoint2B, s.shiftPointRPM2);
            dataGridShift.Rows.Add(s.shiftPoint3, s.shiftPoint3B, s.shiftPointRPM3);
            dataGridShift.Rows.Add(s.shiftPoint4, s.shiftPoint4B, s.shiftPointRPM4);
        }

        /// <summary>
        /// This is only called after every cell has passed the whole-number check, so
        /// Convert.ToInt32 gets parsable values.
        /// </summary>
        private int Cell(int row, int col)
        {
            return Convert.ToInt32(dataGridShift.Rows[row].Cells[col].Value);
        }

        public void btnUpload_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited, so its text is checked and
            // uploaded too.
            dataGridShift.EndEdit();
            foreach (DataGridViewRow row in dataGridShift.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (!int.TryParse(Convert.ToString(cell.Value), out _))
                    {
                        MessageBox.Show("The shift points must be whole numbers (" + cell.Value + ")");
                        return;
                    }
            // Nothing is stored until all twelve cells pass, so one bad cell leaves every shift
            // point as it was.
            var s = Form1.TractionSettings;
            s.shiftPoint1 = Cell(0, 0); s.shiftPoint1B = Cell(0, 1); s.shiftPointRPM1 = Cell(0, 2);
            s.shiftPoint2 = Cell(1, 0); s.shiftPoint2B = Cell(1, 1); s.shiftPointRPM2 = Cell(1, 2);
            s.shiftPoint3 = Cell(2, 0); s.shiftPoint3B = Cell(2, 1); s.shiftPointRPM3 = Cell(2, 2);
            s.shiftPoint4 = Cell(3, 0); s.shiftPoint4B = Cell(3, 1); s.shiftPointRPM4 = Cell(3, 2);

            // A missing serial connection is shown as a failed upload.
            if (parent.serialCom != null && parent.serialCom.SendSettingsSerial(3, s, "QUICK_SETTINGS|"))
            {
                parent.lblStatus.Text = "Uploaded";
                parent.lblStatus.BackColor = Color.LimeGreen;
            }
            else
            {
                parent.lblStatus.Text = "Upload Failed";
                parent.lblStatus.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Only a close by the user is turned into Hide, so the instance can be shown again. Other
        /// close reasons, such as the application exiting, still close it.
        /// </summary>
        private void frmShiftPoints_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
    }
}
