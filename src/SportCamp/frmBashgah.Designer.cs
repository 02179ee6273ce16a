namespace SportCamp
{
    partial class frmBashgah
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnSave;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1.Location = new System.Drawing.Point(220, 15);
            this.label1.Text = "شماره";
            this.label2.Location = new System.Drawing.Point(220, 45);
            this.label2.Text = "نام";
            this.txtNo.Location = new System.Drawing.Point(110, 12);
            this.txtName.Location = new System.Drawing.Point(110, 42);
            this.btnSave.Location = new System.Drawing.Point(250, 75);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(335, 110);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.txtNo, this.txtName, this.btnSave});
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "باشگاه";
        }
    }
}
