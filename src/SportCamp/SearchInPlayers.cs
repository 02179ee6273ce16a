/*
 * Searches players either by coach name and family or by post; each button passes the typed text
 * and the grid to a new Player, which fills the grid itself.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;
    using Sport_Data;

    public partial class SearchInPlayers : Form
    {
        public SearchInPlayers()
        {
            this.InitializeComponent();
        }

        private void btnSearchCoach_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the search reaches the user only as its message text.
                new Player().SearchByCaoch(this.txtCoachName.Text, this.txtCoachFamily.Text, this.dgPlayers);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSearchPost_Click(object sender, EventArgs e)
        {
            try
            {
                new Player().SearchByPost(this.txtPost.Text, this.dgPlayers);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
