namespace SportCamp
{
    partial class SearchInPlayers
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCoachName;
        private System.Windows.Forms.TextBox txtCoachFamily;
        private System.Windows.Forms.TextBox txtPost;
        private System.Windows.Forms.Button btnSearchCoach;
        private System.Windows.Forms.Button btnSearchPost;
        private System.Windows.Forms.DataGridView dgPlayers;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCoachName = new System.Windows.Forms.TextBox();
            this.txtCoachFamily = new System.Windows.Forms.TextBox();
            this.txtPost = new System.Windows.Forms.TextBox();
            this.btnSearchCoach = new System.Windows.Forms.Button();
            this.btnSearchPost = new System.Windows.Forms.Button();
            this.dgPlayers = new System.Windows.Forms.DataGridView();
            this.label1.Location = new System.Drawing.Point(460, 15);
            this.label1.Text = "نام مربي";
            this.label2.Location = new System.Drawing.Point(460, 45);
            this.label2.Text = "نام خانوادگي مربي";
            this.label3.Location = new System.Drawing.Point(460, 75);
            this.label3.Text = "پست";
            this.txtCoachName.Location = new System.Drawing.Point(350, 12);
            this.txtCoachFamily.Location = new System.Drawing.Point(350, 42);
            this.txtPost.Location = new System.Drawing.Point(350, 72);
            this.btnSearchCoach.Location = new System.Drawing.Point(250, 40);
            this.btnSearchCoach.Text = "جستجو";
            this.btnSearchCoach.Click += new System.EventHandler(this.btnSearchCoach_Click);
            this.btnSearchPost.Location = new System.Drawing.Point(250, 70);
            this.btnSearchPost.Text = "جستجو";
            this.btnSearchPost.Click += new System.EventHandler(this.btnSearchPost_Click);
            this.dgPlayers.Location = new System.Drawing.Point(10, 105);
            this.dgPlayers.Size = new System.Drawing.Size(540, 215);
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.txtCoachName, this.txtCoachFamily,
            this.txtPost, this.btnSearchCoach, this.btnSearchPost, this.dgPlayers});
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوي بازيكنان";
        }
    }
}
