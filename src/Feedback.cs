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
