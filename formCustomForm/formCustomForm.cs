/*
 * Blocks closing the form, cancelling every FormClosing event until Finished is set true; the
 * constructor also removes the Close command from the system menu.
 */
using System.Windows.Forms;

namespace formCustomForm
{
    public partial class formCustomForm : Form
    {
        private bool bFinished = false;

        public bool Finished
        {
            set { bFinished = value; }
        }

        private void formCustomForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is assigned in both branches, so any value it held before this handler runs
            // is overwritten.
            if (bFinished)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }
    }
}
