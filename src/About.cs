/*
 * Shows the running assembly's name and version in a fixed dialog that opens centred on its
 * parent; the OK button or Enter closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PstToNsfConvertor
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            lblName.Text = name.Name;
            lblVersion.Text = "Version " + name.Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
