/*
 * Registers a club: the typed number and name go into a Team, which inserts itself through the
 * data layer.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;
    using Sport_Data;

    public partial class frmBashgah : Form
    {
        public frmBashgah()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Team team = new Team();
                // A blank or non-numeric number throws here, before anything reaches the database,
                // and the catch shows the message.
                team.No = Convert.ToInt64(this.txtNo.Text);
                team.Name = this.txtName.Text;
                team.SaveMyself();
                MessageBox.Show("باشگاه ثبت شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
