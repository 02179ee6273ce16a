namespace SportCamp
{
    partial class AboutBox1
    {
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnOk;

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblName.Location = new System.Drawing.Point(20, 15);
            this.lblName.Size = new System.Drawing.Size(210, 23);
            this.lblName.Text = "مديريت باشگاه";
            this.lblVersion.Location = new System.Drawing.Point(20, 45);
            this.lblVersion.Size = new System.Drawing.Size(210, 23);
            this.btnOk.Location = new System.Drawing.Point(87, 75);
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.ClientSize = new System.Drawing.Size(250, 110);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblName, this.lblVersion, this.btnOk});
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "درباره برنامه";
        }
    }
}
