namespace SportCamp
{
    partial class frmPlayer
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.TextBox txtPName;
        private System.Windows.Forms.TextBox txtPFamily;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.TextBox txtPost;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.TextBox txtTNo;
        private System.Windows.Forms.ComboBox cmbCoach;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.txtPName = new System.Windows.Forms.TextBox();
            this.txtPFamily = new System.Windows.Forms.TextBox();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtPost = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.txtTNo = new System.Windows.Forms.TextBox();
            this.cmbCoach = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label1.Location = new System.Drawing.Point(220, 15);
            this.label1.Text = "شماره";
            this.label2.Location = new System.Drawing.Point(220, 45);
            this.label2.Text = "نام";
            this.label3.Location = new System.Drawing.Point(220, 75);
            this.label3.Text = "نام خانوادگي";
            this.label4.Location = new System.Drawing.Point(220, 105);
            this.label4.Text = "وزن";
            this.label5.Location = new System.Drawing.Point(220, 135);
            this.label5.Text = "قد";
            this.label6.Location = new System.Drawing.Point(220, 165);
            this.label6.Text = "پست";
            this.label7.Location = new System.Drawing.Point(220, 195);
            this.label7.Text = "سن";
            this.label8.Location = new System.Drawing.Point(220, 225);
            this.label8.Text = "شماره باشگاه";
            this.label9.Location = new System.Drawing.Point(220, 255);
            this.label9.Text = "مربي";
            this.txtNo.Location = new System.Drawing.Point(110, 12);
            this.txtPName.Location = new System.Drawing.Point(110, 42);
            this.txtPFamily.Location = new System.Drawing.Point(110, 72);
            this.txtWeight.Location = new System.Drawing.Point(110, 102);
            this.txtHeight.Location = new System.Drawing.Point(110, 132);
            this.txtPost.Location = new System.Drawing.Point(110, 162);
            this.txtAge.Location = new System.Drawing.Point(110, 192);
            this.txtTNo.Location = new System.Drawing.Point(110, 222);
            this.txtTNo.Leave += new System.EventHandler(this.txtTNo_Leave);
            this.cmbCoach.Location = new System.Drawing.Point(110, 252);
            this.cmbCoach.Size = new System.Drawing.Size(100, 21);
            this.btnSave.Location = new System.Drawing.Point(250, 285);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnFind.Location = new System.Drawing.Point(170, 285);
            this.btnFind.Text = "جستجو";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnEdit.Location = new System.Drawing.Point(90, 285);
            this.btnEdit.Text = "ويرايش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Location = new System.Drawing.Point(10, 285);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.ClientSize = new System.Drawing.Size(335, 320);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.label4, this.label5,
            this.label6, this.label7, this.label8, this.label9, this.txtNo,
            this.txtPName, this.txtPFamily, this.txtWeight, this.txtHeight, this.txtPost,
            this.txtAge, this.txtTNo, this.cmbCoach, this.btnSave, this.btnFind,
            this.btnEdit, this.btnDelete});
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "بازيكن";
        }
    }
}
