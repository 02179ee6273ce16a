namespace SportCamp
{
    partial class frmCoach
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtFamily;
        private System.Windows.Forms.TextBox txtDegree;
        private System.Windows.Forms.TextBox txtTNo;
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
            this.txtNo = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtFamily = new System.Windows.Forms.TextBox();
            this.txtDegree = new System.Windows.Forms.TextBox();
            this.txtTNo = new System.Windows.Forms.TextBox();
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
            this.label4.Text = "مدرك";
            this.label5.Location = new System.Drawing.Point(220, 135);
            this.label5.Text = "شماره باشگاه";
            this.txtNo.Location = new System.Drawing.Point(110, 12);
            this.txtName.Location = new System.Drawing.Point(110, 42);
            this.txtFamily.Location = new System.Drawing.Point(110, 72);
            this.txtDegree.Location = new System.Drawing.Point(110, 102);
            this.txtTNo.Location = new System.Drawing.Point(110, 132);
            this.btnSave.Location = new System.Drawing.Point(250, 165);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnFind.Location = new System.Drawing.Point(170, 165);
            this.btnFind.Text = "جستجو";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnEdit.Location = new System.Drawing.Point(90, 165);
            this.btnEdit.Text = "ويرايش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Location = new System.Drawing.Point(10, 165);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.ClientSize = new System.Drawing.Size(335, 200);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.label4, this.label5,
            this.txtNo, this.txtName, this.txtFamily, this.txtDegree, this.txtTNo,
            this.btnSave, this.btnFind, this.btnEdit, this.btnDelete});
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مربي";
        }
    }
}
