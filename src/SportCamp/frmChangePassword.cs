/*
 * Changes a user's password. The new password must match its repeat before a User, built from the
 * typed name and current password, is asked to switch to it.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;
    using Sport_Data;

    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This check runs before any database work, and two empty boxes count as matching.
            if (this.txtNewPassword.Text != this.txtRepeat.Text)
            {
                MessageBox.Show("تكرار رمز عبور درست نيست");
                return;
            }
            try
            {
                User user = new User();
                user.UserName = this.txtUserName.Text;
                user.Password = this.txtPassword.Text;
                // A false result, unlike an exception, is reported as a wrong user name or current
                // password.
                if (user.ChangePassword(this.txtNewPassword.Text))
                {
                    MessageBox.Show("رمز عبور تغيير كرد");
                }
                else
                {
                    MessageBox.Show("نام كاربري يا رمز عبور فعلي درست نيست");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
