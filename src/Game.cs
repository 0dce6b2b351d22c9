using System;
using System.Windows.Forms;

namespace GameSMClient
{
    /// <summary>
    /// The game window that the login handoff opens. The launcher and its owner are only hidden
    /// while it runs, and are shown again when it closes.
    /// </summary>
    public partial class Game : Form
    {
        private Form1 frm1;

        public Game(Form1 frm1, string url, string server)
        {
            InitializeComponent();
            this.frm1 = frm1;
            this.Text = frm1.Text + " - " + server;
            webBrowser1.Navigate(url);
        }

        private void Game_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm1.Owner.Show();
            frm1.Show();
        }
    }
}
