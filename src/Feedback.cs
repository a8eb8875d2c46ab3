using System;
using System.Windows.Forms;

namespace PstToNsfConvertor
{
    public partial class Feedback : Form
    {
        public Feedback()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mailto:support@bellano.com?subject=" + Uri.EscapeDataString("PST to NSF Converter feedback") + "&body=" + Uri.EscapeDataString(txtFeedback.Text));
            }
            catch
            {
            }
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Feedback_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the process here: Application.Exit() would raise MainForm's FormClosing, which opens a new Feedback.
            Environment.Exit(0);
        }
    }
}
