/*
 * About dialog: the constructor adds the product version to the designer-built labels, and OK
 * closes the form.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;

    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            this.InitializeComponent();
            this.lblVersion.Text = "نسخه " + Application.ProductVersion;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
