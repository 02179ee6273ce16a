/*
 * Edits coach records: each button builds a Coach from the text boxes, calls its save, fill,
 * update or delete method, and shows any error as a message. Save and edit read every field
 * through ReadCoach, while find and delete set only the number. Find copies the loaded fields back
 * into the boxes, so an edit usually runs find, change the boxes, then edit.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;
    using Sport_Data;

    public partial class frmCoach : Form
    {
        public frmCoach()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Number, degree and club number go through Convert, so an empty or non-numeric box throws
        /// FormatException, and the calling button shows it before any database call.
        /// </summary>
        private Coach ReadCoach()
        {
            Coach coach = new Coach();
            coach.No = Convert.ToInt64(this.txtNo.Text);
            coach.Name = this.txtName.Text;
            coach.Family = this.txtFamily.Text;
            coach.Degree = Convert.ToInt32(this.txtDegree.Text);
            coach.TNo = Convert.ToInt64(this.txtTNo.Text);
            return coach;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.ReadCoach().SaveMyself();
                MessageBox.Show("مربي ثبت شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Only No is set before FillMyself, and the other boxes are then overwritten with
                // what it loads.
                Coach coach = new Coach();
                coach.No = Convert.ToInt64(this.txtNo.Text);
                coach.FillMyself();
                this.txtName.Text = coach.Name;
                this.txtFamily.Text = coach.Family;
                this.txtDegree.Text = coach.Degree.ToString();
                this.txtTNo.Text = coach.TNo.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                this.ReadCoach().UpdateMyself();
                MessageBox.Show("مربي ويرايش شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Coach coach = new Coach();
                coach.No = Convert.ToInt64(this.txtNo.Text);
                coach.DeleteMyself();
                MessageBox.Show("مربي حذف شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
