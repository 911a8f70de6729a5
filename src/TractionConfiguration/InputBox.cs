/*
 * Modal number prompt: the caller sets value, shows the form, and reads value back after an OK
 * result. On show, the value goes into the spinner and gets focus. With keypressPrompted the caret
 * goes to the end, so typing appends; otherwise all text is selected, so typing replaces it.
 */
using System;
using System.Windows.Forms;

namespace TractionConfiguration
{
    public partial class InputBox : Form
    {
        public decimal value;
        public bool keypressPrompted;

        public InputBox()
        {
            InitializeComponent();
        }

        private void InputBox_Shown(object sender, EventArgs e)
        {
            // Clamped first because NumericUpDown throws if Value is set outside Minimum..Maximum;
            // for example, 500 with a maximum of 100 shows 100.
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, value));
            numericUpDown1.Focus();
            if (keypressPrompted)
                numericUpDown1.Select(numericUpDown1.Text.Length, 0);
            else
                numericUpDown1.Select(0, numericUpDown1.Text.Length);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the OK path writes value, so a form closed any other way leaves the caller's
            // value as it was.
            value = numericUpDown1.Value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
