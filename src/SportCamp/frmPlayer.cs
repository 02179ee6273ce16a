/*
 * Edits player records, where the coach is picked by name from a list that depends on the club
 * number. Leaving the club-number box, or finding a player, reloads the combo and the
 * name-to-number map together through FillCoaches. ReadPlayer later turns the chosen name back
 * into MNo through that map alone, so the combo must be filled for the intended club before save
 * or edit.
 */
namespace SportCamp
{
    using System;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using Sport_Data;

    public partial class frmPlayer : Form
    {
        /// <summary>
        /// The team's coaches as CoachInComboBox listed them: each combo item's text gives its No.
        /// </summary>
        private NameValueCollection coaches = new NameValueCollection();

        public frmPlayer()
        {
            this.InitializeComponent();
        }

        private void FillCoaches(long tno)
        {
            // The combo is cleared first so names from a previously entered club do not stay
            // beside the new ones, and the map is then replaced as a whole.
            this.cmbCoach.Items.Clear();
            this.coaches = new Coach().CoachInComboBox(this.cmbCoach, tno);
        }

        private void txtTNo_Leave(object sender, EventArgs e)
        {
            try
            {
                long tno;
                // TryParse stops an empty or half-typed number from raising an error on leave, and
                // the combo then keeps its previous coaches.
                if (long.TryParse(this.txtTNo.Text, out tno))
                {
                    this.FillCoaches(tno);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private Player ReadPlayer()
        {
            Player player = new Player();
            player.No = Convert.ToInt64(this.txtNo.Text);
            player.PName = this.txtPName.Text;
            player.PFamily = this.txtPFamily.Text;
            // Weight, height, post and age are passed as text, without parsing.
            player.Weight = this.txtWeight.Text;
            player.Height = this.txtHeight.Text;
            player.Post = this.txtPost.Text;
            player.Age = this.txtAge.Text;
            player.TNo = Convert.ToInt64(this.txtTNo.Text);
            // A combo text missing from the map gives a null lookup, which Convert.ToInt64 turns
            // into 0 rather than throwing, so no chosen coach yields MNo 0.
            player.MNo = Convert.ToInt64(this.coaches[this.cmbCoach.Text]);
            return player;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.ReadPlayer().SaveMyself();
                MessageBox.Show("بازيكن ثبت شد");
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
                Player player = new Player();
                player.No = Convert.ToInt64(this.txtNo.Text);
                player.FillMyself();
                this.txtPName.Text = player.PName;
                this.txtPFamily.Text = player.PFamily;
                this.txtWeight.Text = player.Weight;
                this.txtHeight.Text = player.Height;
                this.txtPost.Text = player.Post;
                this.txtAge.Text = player.Age;
                this.txtTNo.Text = player.TNo.ToString();
                // The reload for the found club must come before the loop, which searches the
                // fresh map.
                this.FillCoaches(player.TNo);
                // Enumerating the collection yields its names, and each name whose number equals
                // MNo is selected, so with several matches the last one wins.
                foreach (string name in this.coaches)
                {
                    if (this.coaches[name] == player.MNo.ToString())
                    {
                        this.cmbCoach.SelectedItem = name;
                    }
                }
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
                this.ReadPlayer().UpdateMyself();
                MessageBox.Show("بازيكن ويرايش شد");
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
                Player player = new Player();
                player.No = Convert.ToInt64(this.txtNo.Text);
                player.DeleteMyself();
                MessageBox.Show("بازيكن حذف شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
