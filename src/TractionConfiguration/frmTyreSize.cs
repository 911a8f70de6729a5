/*
 * Form that only builds its designer controls and has no logic of its own.
 */
using System.Windows.Forms;

namespace TractionConfiguration
{
    public partial class frmTyreSize : Form
    {
        public frmTyreSize()
        {
            InitializeComponent();
        }
    }
}
