using System;
using System.Windows.Forms;

namespace GameSMClient
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the launcher over this form. Form1_Load reads its Owner for the position.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            Form1 frm1 = new Form1();
            frm1.Owner = this;
            frm1.Show();
        }
    }
}
