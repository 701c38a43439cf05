/*
 * Topmost fixed dialog without a control box, showing two public progress labels.
 */
using System.Windows.Forms;

namespace FENVEZO
{
    public partial class frmProgress : Form
    {
        public frmProgress()
        {
            InitializeComponent();
        }
    }
}
