namespace GameSMClient
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem还原 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.prcguanbi = new System.Windows.Forms.PictureBox();
            this.prczuixiaohua = new System.Windows.Forms.PictureBox();
            this.prclt = new System.Windows.Forms.PictureBox();
            this.prckf = new System.Windows.Forms.PictureBox();
            this.prccz = new System.Windows.Forms.PictureBox();
            this.prcgw = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prcguanbi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prczuixiaohua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prclt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prccz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prcgw)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(446, 179);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(531, 387);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(531, 387);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "降龙之刃";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem还原,
            this.MenuItem退出});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // MenuItem还原
            // 
            this.MenuItem还原.Name = "MenuItem还原";
            this.MenuItem还原.Size = new System.Drawing.Size(100, 22);
            this.MenuItem还原.Text = "还原";
            this.MenuItem还原.Click += new System.EventHandler(this.MenuItem还原_Click);
            // 
            // MenuItem退出
            // 
            this.MenuItem退出.Name = "MenuItem退出";
            this.MenuItem退出.Size = new System.Drawing.Size(100, 22);
            this.MenuItem退出.Text = "退出";
            this.MenuItem退出.Click += new System.EventHandler(this.MenuItem退出_Click);
            // 
            // prcguanbi
            // 
            this.prcguanbi.BackColor = System.Drawing.Color.Transparent;
            this.prcguanbi.Location = new System.Drawing.Point(1005, 132);
            this.prcguanbi.MaximumSize = new System.Drawing.Size(23, 23);
            this.prcguanbi.MinimumSize = new System.Drawing.Size(33, 32);
            this.prcguanbi.Name = "prcguanbi";
            this.prcguanbi.Size = new System.Drawing.Size(33, 32);
            this.prcguanbi.TabIndex = 6;
            this.prcguanbi.TabStop = false;
            this.prcguanbi.Click += new System.EventHandler(this.prcguanbi_Click);
            this.prcguanbi.MouseEnter += new System.EventHandler(this.prcguanbi_MouseEnter);
            this.prcguanbi.MouseLeave += new System.EventHandler(this.prcguanbi_MouseLeave);
            // 
            // prczuixiaohua
            // 
            this.prczuixiaohua.BackColor = System.Drawing.Color.Transparent;
            this.prczuixiaohua.Location = new System.Drawing.Point(976, 103);
            this.prczuixiaohua.MaximumSize = new System.Drawing.Size(22, 22);
            this.prczuixiaohua.MinimumSize = new System.Drawing.Size(23, 23);
            this.prczuixiaohua.Name = "prczuixiaohua";
            this.prczuixiaohua.Size = new System.Drawing.Size(23, 23);
            this.prczuixiaohua.TabIndex = 5;
            this.prczuixiaohua.TabStop = false;
            this.prczuixiaohua.Click += new System.EventHandler(this.prczuixiaohua_Click);
            this.prczuixiaohua.MouseEnter += new System.EventHandler(this.prczuixiaohua_MouseEnter);
            this.prczuixiaohua.MouseLeave += new System.EventHandler(this.prczuixiaohua_MouseLeave);
            // 
            // prclt
            // 
            this.prclt.BackColor = System.Drawing.Color.Transparent;
            this.prclt.Location = new System.Drawing.Point(723, 132);
            this.prclt.MaximumSize = new System.Drawing.Size(98, 40);
            this.prclt.MinimumSize = new System.Drawing.Size(124, 50);
            this.prclt.Name = "prclt";
            this.prclt.Size = new System.Drawing.Size(124, 50);
            this.prclt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.prclt.TabIndex = 18;
            this.prclt.TabStop = false;
            this.prclt.Click += new System.EventHandler(this.prclt_Click);
            this.prclt.MouseEnter += new System.EventHandler(this.prclt_MouseEnter);
            this.prclt.MouseLeave += new System.EventHandler(this.prclt_MouseLeave);
            // 
            // prckf
            // 
            this.prckf.BackColor = System.Drawing.Color.Transparent;
            this.prckf.Location = new System.Drawing.Point(853, 132);
            this.prckf.MaximumSize = new System.Drawing.Size(98, 40);
            this.prckf.MinimumSize = new System.Drawing.Size(124, 50);
            this.prckf.Name = "prckf";
            this.prckf.Size = new System.Drawing.Size(124, 50);
            this.prckf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.prckf.TabIndex = 17;
            this.prckf.TabStop = false;
            this.prckf.Click += new System.EventHandler(this.prckf_Click);
            this.prckf.MouseEnter += new System.EventHandler(this.prckf_MouseEnter);
            this.prckf.MouseLeave += new System.EventHandler(this.prckf_MouseLeave);
            // 
            // prccz
            // 
            this.prccz.BackColor = System.Drawing.Color.Transparent;
            this.prccz.Location = new System.Drawing.Point(583, 132);
            this.prccz.MaximumSize = new System.Drawing.Size(98, 40);
            this.prccz.MinimumSize = new System.Drawing.Size(124, 50);
            this.prccz.Name = "prccz";
            this.prccz.Size = new System.Drawing.Size(124, 50);
            this.prccz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.prccz.TabIndex = 16;
            this.prccz.TabStop = false;
            this.prccz.Click += new System.EventHandler(this.prccz_Click);
            this.prccz.MouseEnter += new System.EventHandler(this.prccz_MouseEnter);
            this.prccz.MouseLeave += new System.EventHandler(this.prccz_MouseLeave);
            // 
            // prcgw
            // 
            this.prcgw.BackColor = System.Drawing.Color.Transparent;
            this.prcgw.Location = new System.Drawing.Point(446, 132);
            this.prcgw.MaximumSize = new System.Drawing.Size(98, 40);
            this.prcgw.MinimumSize = new System.Drawing.Size(124, 50);
            this.prcgw.Name = "prcgw";
            this.prcgw.Size = new System.Drawing.Size(124, 50);
            this.prcgw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.prcgw.TabIndex = 15;
            this.prcgw.TabStop = false;
            this.prcgw.Click += new System.EventHandler(this.prcgw_Click);
            this.prcgw.MouseEnter += new System.EventHandler(this.prcgw_MouseEnter);
            this.prcgw.MouseLeave += new System.EventHandler(this.prcgw_MouseLeave);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1113, 687);
            this.ControlBox = false;
            this.Controls.Add(this.prclt);
            this.Controls.Add(this.prckf);
            this.Controls.Add(this.prccz);
            this.Controls.Add(this.prcgw);
            this.Controls.Add(this.prcguanbi);
            this.Controls.Add(this.prczuixiaohua);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1113, 687);
            this.MinimumSize = new System.Drawing.Size(1113, 687);
            this.Name = "Form1";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "降龙之刃";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prcguanbi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prczuixiaohua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prclt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prccz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prcgw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox prcgw;
        private System.Windows.Forms.PictureBox prccz;
        private System.Windows.Forms.PictureBox prckf;
        private System.Windows.Forms.PictureBox prclt;
        public System.Windows.Forms.PictureBox prcguanbi;
        private System.Windows.Forms.PictureBox prczuixiaohua;
        protected System.Windows.Forms.NotifyIcon notifyIcon1;
        public System.Windows.Forms.WebBrowser webBrowser1;




        }

}
