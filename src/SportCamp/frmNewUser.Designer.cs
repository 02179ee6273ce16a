namespace SportCamp
{
    partial class frmNewUser
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtRepeat;
        private System.Windows.Forms.Button btnSave;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtRepeat = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1.Location = new System.Drawing.Point(220, 15);
            this.label1.Text = "نام كاربري";
            this.label2.Location = new System.Drawing.Point(220, 45);
            this.label2.Text = "رمز عبور";
            this.label3.Location = new System.Drawing.Point(220, 75);
            this.label3.Text = "تكرار رمز عبور";
            this.txtUserName.Location = new System.Drawing.Point(110, 12);
            this.txtPassword.Location = new System.Drawing.Point(110, 42);
            this.txtPassword.PasswordChar = '*';
            this.txtRepeat.Location = new System.Drawing.Point(110, 72);
            this.txtRepeat.PasswordChar = '*';
            this.btnSave.Location = new System.Drawing.Point(250, 105);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(335, 140);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.txtUserName, this.txtPassword,
            this.txtRepeat, this.btnSave});
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ايجاد كاربر جديد";
        }
    }
}
