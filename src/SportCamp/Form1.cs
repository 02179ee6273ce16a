/*
 * Main window of the program: each menu item creates a new instance of another form and shows it
 * without blocking, so repeated clicks open more windows, and closing this window or picking the
 * exit item ends the application.
 */
namespace SportCamp
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds the menu strip and attaches every Click handler below and Form1_FormClosing
            // by name, so renaming a handler needs the matching change in the designer file.
            this.InitializeComponent();
        }

        private void باشگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBashgah bashgah = new frmBashgah();
            // Show rather than ShowDialog keeps this menu usable while the new window is open; the
            // same holds for each handler below.
            bashgah.Show();
        }

        private void بازيكنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPlayer player = new frmPlayer();
            player.Show();
        }

        private void مربيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCoach coach = new frmCoach();
            coach.Show();
        }

        /// <summary>
        /// Ends the whole application rather than only this window, so every form opened from the
        /// menu closes with it. Application.Exit raises this event again, and Mono's does not stop
        /// that second call from exiting once more.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }

        private void دربارهبرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 box = new AboutBox1();
            box.Show();
        }

        private void خروجازبرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This closes this form with CloseReason.ApplicationExitCall, so Form1_FormClosing
            // lets it through without calling Exit again.
            Application.Exit();
        }

        private void تغييررمزعبورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChangePassword password = new frmChangePassword();
            password.Show();
        }

        private void ايجادكاربرجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNewUser user = new frmNewUser();
            user.Show();
        }

        private void جستجوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SearchInPlayers players = new SearchInPlayers();
            players.Show();
        }
    }
}
