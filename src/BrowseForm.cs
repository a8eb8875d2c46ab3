/*
 * Lets the user type or browse to a .pst path. On OK it trims the path, copies it into the owning
 * MainForm's GPSTName and OldGPSTName, and closes. Cancel or Escape closes without touching
 * MainForm.
 */
using System;
using System.Windows.Forms;

namespace PstToNsfConvertor
{
    public partial class BrowseForm : Form
    {
        MainForm main = null;

        public BrowseForm(MainForm main)
        {
            InitializeComponent();
            this.main = main;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) txtPath.Text = openFileDialog1.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path is refused and the form stays open, so MainForm
            // never receives an empty name from here.
            if (txtPath.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please choose a PST file.");
                return;
            }
            main.GPSTName = txtPath.Text.Trim();
            main.OldGPSTName = txtPath.Text.Trim();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
