/*
 * Creates a user from the typed name and password after two local checks, then lets User save
 * itself.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;
    using Sport_Data;

    public partial class frmNewUser : Form
    {
        public frmNewUser()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank user name is refused here, but a blank password is not, as long as the
            // repeat box is blank too.
            if (this.txtUserName.Text == "")
            {
                MessageBox.Show("نام كاربري را وارد كنيد");
                return;
            }
            if (this.txtPassword.Text != this.txtRepeat.Text)
            {
                MessageBox.Show("تكرار رمز عبور درست نيست");
                return;
            }
            try
            {
                User user = new User();
                user.UserName = this.txtUserName.Text;
                user.Password = this.txtPassword.Text;
                // Any failure while saving is shown as the exception message.
                user.SaveMyself();
                MessageBox.Show("كاربر ثبت شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
