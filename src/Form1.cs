/*
 * Hosts a login page in an embedded browser inside a borderless, fixed-size window. When that page
 * navigates to a URL containing "xyclient", the form takes the game URL and server string from it,
 * hides itself and its Owner, and shows a Game form modally. The window is dragged by its client
 * area using a stored cursor offset that is set on mouse-down and cleared on mouse-up. Minimising
 * sends every open form to the tray icon, and the tray icon or its menu brings them back or exits.
 * Picture boxes act as buttons that swap between two resource images on hover and open web pages
 * on click.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace GameSMClient
{
    public partial class Form1 : Form
    {
        #region 窗体可移动变量
        /// <summary>
        /// Holds the negated cursor position inside the form at the moment of the left press, so
        /// adding it to the screen cursor gives the new top-left. For example, a press at (100,40)
        /// stores (-100,-40), and a cursor at screen (600,300) then places the form at (500,260).
        /// </summary>
        private Point mouseOff;//鼠标移动位置变量
        /// <summary>
        /// True only between a left press and the next mouse-up, and MouseMove does nothing while
        /// it is false.
        /// </summary>
        private bool leftFlag;//标签是否为左键
        #endregion

       
        /// <summary>
        /// InitializeComponent creates these menu fields, so they are non-null only after it runs.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem MenuItem还原;
        private ToolStripMenuItem MenuItem退出;

        /// <summary>
        /// InitializeComponent must run first because every later line uses controls it creates.
        /// Afterwards the constructor hides the tray icon, which the designer made visible, and
        /// turns on ShowIcon and ShowInTaskbar, which the designer turned off.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            OpenLoginPage(); //浏览器控件只能在界面线程中导航
            webBrowser1.ScrollBarsEnabled = false;
            webBrowser1.IsWebBrowserContextMenuEnabled = false; //禁止系统右键菜单 
            webBrowser1.ScriptErrorsSuppressed = true;  //禁止脚本错误提示信息
            prcgw.BackgroundImage = Properties.Resources.官网1;
            prccz.BackgroundImage = Properties.Resources.充值中心1;
            prckf.BackgroundImage = Properties.Resources.客服中心1;
            prclt.BackgroundImage = Properties.Resources.游戏论坛1;
            prczuixiaohua.BackgroundImage = Properties.Resources.最小化1;
            prcguanbi.BackgroundImage = Properties.Resources.关闭1;
            notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            notifyIcon1.Visible = false;
            // The indexes follow the designer's AddRange order, with restore at 0 and exit at 1.
            contextMenuStrip1.Items[0].Image = Properties.Resources.还原;
            contextMenuStrip1.Items[1].Image = Properties.Resources.关闭;
            this.ShowIcon = true;
            this.ShowInTaskbar = true;  //显示窗体在任务栏
        }
        #region 打开登录页
        private void OpenLoginPage()
        {
            // The game hand-off starts when this page later navigates to a URL containing
            // "xyclient".
            webBrowser1.Navigate("http://play.gameportal.example/wd/index.htm");

        }
        #endregion 

        #region//窗体可移动区域
        #region 移动窗体
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Both coordinates are client-relative. On this borderless form the client origin
                // is the window origin, so the offset lines up with Location.
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;                  //点击左键按下时标注为true;
            }
            // Restoring from the tray sets TopMost true, and a click here clears it so the window
            // no longer stays above others.
            this.TopMost = false;
            
        }
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {


            if (leftFlag)
            {
                // Control.MousePosition gives screen coordinates, which is what Location expects.
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;




            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//释放鼠标后标注为false;
            }
            this.TopMost = false;
        }
        #endregion
        #endregion 

        #region 最小化按钮
        /// <summary>
        /// Minimises every open form, not only this one, and leaves the tray icon as the only way
        /// to restore them.
        /// </summary>
        private void prczuixiaohua_Click(object sender, EventArgs e)
        {
            this.ShowIcon = false;
            this.ShowInTaskbar = false;  //隐藏窗体在任务栏显示
            this.WindowState = FormWindowState.Minimized; //最小化
            foreach (Form f in Application.OpenForms)
            {
                f.WindowState = FormWindowState.Minimized;
            }
            notifyIcon1.Visible = true;//托盘图标显示
            this.ShowInTaskbar = false;
            this.TopMost = false;
        }
        #endregion 

        #region 关闭按钮
        /// <summary>
        /// The application exits only if the user answers Yes. On No, the only effect is that
        /// TopMost is cleared.
        /// </summary>
        private void prcguanbi_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("此操作将退出游戏，是否继续？", "降龙之刃", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;//托盘图标隐藏 
                Dispose(true);//释放窗体所有资源
                Close();//  关闭窗体
                Application.Exit();
            }
            this.TopMost = false;
        }
        #endregion 

        #region 点击登陆验证
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string url = e.Url.ToString();

            if (url.IndexOf("xyclient") >= 0)
            {

                int serverIndex = url.IndexOf("xyserver=");

                string LServer = url.Substring(serverIndex + 9, url.Length - (serverIndex + 9));
                // This form and its Owner are hidden before the modal Game form opens. Owner must
                // be non-null here.
                this.Hide();

                int k = url.IndexOf("xyclient") - 1;
                // The game URL is everything before the '&' or '?' that precedes "xyclient".
                string LUrl = url.Substring(0, k);
                Game fm = new Game(this, LUrl, LServer);
                this.Owner.Visible = false;
                notifyIcon1.Visible = false;//托盘图标隐藏 
                fm.TopMost = true;

                // ShowDialog blocks until Game closes, so e.Cancel is set only afterwards and the
                // browser never loads the "xyclient" URL.
                fm.ShowDialog();
                e.Cancel = true;
            }
        }


        #endregion

        #region 更改窗体头像防止白框
        /// <summary>
        /// Requires a canonical 32-bit format with an alpha channel and throws otherwise. The
        /// bitmap is selected into a memory DC compatible with the screen and pushed with
        /// UpdateLayeredWindow at the form's current Left and Top. Per-pixel alpha is used, and
        /// constant alpha is 255.
        /// </summary>
        public void SetBits(Bitmap bitmap)
        {
            if (!Image.IsCanonicalPixelFormat(bitmap.PixelFormat) || !Image.IsAlphaPixelFormat(bitmap.PixelFormat))
                throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
            IntPtr oldBits = IntPtr.Zero;
            IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr memDc = Win32.CreateCompatibleDC(screenDC);

            try
            {
                Win32.Point topLoc = new Win32.Point(Left, Top);
                Win32.Size bitMapSize = new Win32.Size(bitmap.Width, bitmap.Height);
                Win32.BLENDFUNCTION blendFunc = new Win32.BLENDFUNCTION();
                Win32.Point srcLoc = new Win32.Point(0, 0);

                // Pixels with no colour take the background ARGB value 0.
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                oldBits = Win32.SelectObject(memDc, hBitmap);

                blendFunc.BlendOp = Win32.AC_SRC_OVER;
                blendFunc.SourceConstantAlpha = 255;//透明度，不透明
                blendFunc.AlphaFormat = Win32.AC_SRC_ALPHA;
                blendFunc.BlendFlags = 0;

                Win32.UpdateLayeredWindow(Handle, screenDC, ref topLoc, ref bitMapSize, memDc, ref srcLoc, 0, ref blendFunc, Win32.ULW_ALPHA);
            }
            finally
            {
                if (hBitmap != IntPtr.Zero)
                {
                    // The previous object must be selected back before DeleteObject, because GDI
                    // does not delete a bitmap that is still selected into a DC. Both DCs are
                    // released even when hBitmap was never created.
                    Win32.SelectObject(memDc, oldBits);
                    Win32.DeleteObject(hBitmap);
                }
                Win32.ReleaseDC(IntPtr.Zero, screenDC);
                Win32.DeleteDC(memDc);
            }
        }
        #endregion

        #region 托盘图标
        /// <summary>
        /// Looks up forms by their Name values "Form3" and "Form1", restores them to Normal and
        /// puts them on top. It then hides the tray icon and shows the taskbar entry again.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "Form3")
                {
                    f.WindowState = FormWindowState.Normal;
                    f.TopMost = true;
                }
                if (f.Name == "Form1")
                {
                    f.WindowState = FormWindowState.Normal;
                    f.TopMost = true;
                }
            }
            notifyIcon1.Visible = false;
            this.ShowIcon = true;
            this.ShowInTaskbar = true;  //显示窗体在任务栏
        }

        /// <summary>
        /// Does the same as a double-click on the tray icon.
        /// </summary>
        private void MenuItem还原_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "Form3")
                {
                    f.WindowState = FormWindowState.Normal;
                    f.TopMost = true;
                }
                if (f.Name == "Form1")
                {
                    f.WindowState = FormWindowState.Normal;
                    f.TopMost = true;
                }
            }
            notifyIcon1.Visible = false;
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
        }

        /// <summary>
        /// Asks the same Yes/No question as the close button and exits on Yes.
        /// </summary>
        private void MenuItem退出_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("此操作将退出游戏，是否继续？", "降龙之刃", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                notifyIcon1.Visible = false;//托盘图标隐藏 
                Dispose(true);//释放窗体所有资源 
                Close();//  关闭窗体
                Application.Exit();
            }
            this.TopMost=false;
        }
        #endregion 

        

        #region 显示点击按钮
        /// <summary>
        /// Process.Start with a URL opens it in the shell's default handler. prckf and prclt open
        /// the same address as this button.
        /// </summary>
        private void prcgw_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.gameportal.example/");
            this.TopMost = false;
        }

        private void prccz_Click(object sender, EventArgs e)
        {
            Process.Start("http://pay.gameportal.example");
            this.TopMost = false;
        }

        private void prckf_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.gameportal.example/");
            this.TopMost = false;
        }

        private void prclt_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.gameportal.example/");
            this.TopMost = false;
        }
        #endregion 

        #region 提示区鼠标囊括部分
        /// <summary>
        /// Each hover pair shows the version-2 image while the pointer is over a button and goes
        /// back to the version-1 image that the constructor set.
        /// </summary>
        private void prcgw_MouseEnter(object sender, EventArgs e)
        {
            prcgw.BackgroundImage =Properties.Resources.官网2;
        }

        private void prcgw_MouseLeave(object sender, EventArgs e)
        {
            prcgw.BackgroundImage = Properties.Resources.官网1;
        }

        private void prccz_MouseEnter(object sender, EventArgs e)
        {
            prccz.BackgroundImage =Properties.Resources.充值中心2;
        }

        private void prccz_MouseLeave(object sender, EventArgs e)
        {
            prccz.BackgroundImage = Properties.Resources.充值中心1;
        }

        private void prckf_MouseEnter(object sender, EventArgs e)
        {
            prckf.BackgroundImage = Properties.Resources.客服中心2;
        }

        private void prckf_MouseLeave(object sender, EventArgs e)
        {
            prckf.BackgroundImage = Properties.Resources.客服中心1;
        }

        private void prclt_MouseEnter(object sender, EventArgs e)
        {
            prclt.BackgroundImage = Properties.Resources.游戏论坛2;
        }

        private void prclt_MouseLeave(object sender, EventArgs e)
        {
            prclt.BackgroundImage = Properties.Resources.游戏论坛1;
        }

        private void prczuixiaohua_MouseEnter(object sender, EventArgs e)
        {
            prczuixiaohua.BackgroundImage = Properties.Resources.最小化2;
        }

        private void prczuixiaohua_MouseLeave(object sender, EventArgs e)
        {
            prczuixiaohua.BackgroundImage = Properties.Resources.最小化1;
        }

        private void prcguanbi_MouseEnter(object sender, EventArgs e)
        {
            prcguanbi.BackgroundImage = Properties.Resources.关闭2;
        }

        private void prcguanbi_MouseLeave(object sender, EventArgs e)
        {
            prcguanbi.BackgroundImage = Properties.Resources.关闭1;
        }
        #endregion 


        /// <summary>
        /// Opens at the owner's position. Owner must already be set before Show.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Owner must be non-null here.
            this.Location = this.Owner.Location;
            this.Focus();
            this.Select();
        }



        /// <summary>
        /// Holds the P/Invoke signatures and structures used by SetBits. Point and Size mirror the
        /// native POINT and SIZE layouts: two ints each, x then y.
        /// </summary>
        private class Win32
        {

            /// <summary>
            /// AC_SRC_OVER and AC_SRC_ALPHA go into BLENDFUNCTION, and ULW_ALPHA is the dwFlags
            /// value that tells UpdateLayeredWindow to use per-pixel alpha.
            /// </summary>
            public const byte AC_SRC_OVER = 0;
            public const int ULW_ALPHA = 2;
            public const byte AC_SRC_ALPHA = 1;

            public struct Size
            {
                public int cx;
                public int cy;
                public Size(int x, int y) { cx = x; cy = y; }
            }

            public struct Point
            {
                public int x;
                public int y;
                public Point(int x, int y) { this.x = x; this.y = y; }
            }


            /// <summary>
            /// Pack = 1 keeps the four bytes contiguous and in the native field order.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BLENDFUNCTION
            {
                public byte BlendOp;
                public byte BlendFlags;
                public byte SourceConstantAlpha;
                public byte AlphaFormat;
            }

            [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
            public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

            [DllImport("user32.dll", SetLastError = true, ExactSpelling = true)]
            public static extern IntPtr GetDC(IntPtr hWnd);

            [DllImport("gdi32.dll", ExactSpelling = true)]
            public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObj);

            [DllImport("user32.dll", ExactSpelling = true)]
            public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

            [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
            public static extern int DeleteDC(IntPtr hDC);

            [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
            public static extern int DeleteObject(IntPtr hObj);

            [DllImport("user32.dll", SetLastError = true, ExactSpelling = true)]
            public static extern int UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

            [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
            public static extern IntPtr ExtCreateRegion(IntPtr lpXform, uint nCount, IntPtr rgnData);
        }

        /// <summary>
        /// Closing this form by any route ends the whole application, including a Game form that is
        /// open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }

       
    }
}
