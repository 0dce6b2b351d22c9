using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GameSMClient.Tests
{
    /// <summary>
    /// Drives the launcher as Program starts it: a Form3 is shown and opens the Form1 it owns.
    /// </summary>
    [TestFixture]
    public class LauncherTests
    {
        private Form3 frm3;
        private Form1 frm1;

        [SetUp]
        public void StartLauncher()
        {
            frm3 = new Form3();
            frm3.Show();
            frm1 = (Form1)Application.OpenForms["Form1"];
        }

        [TearDown]
        public void Close()
        {
            foreach (Form f in new Form[] { frm1, frm3 })
                if (!f.IsDisposed) f.Dispose();
            Application.DoEvents();
            // Mono's engine-less WebBrowser shuts every browser down when any one is finalized,
            // so finalizers run here and not inside the next test's Form1 constructor.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private NotifyIcon Tray { get { return Field<NotifyIcon>(frm1, "notifyIcon1"); } }

        private static readonly ResourceManager resources = new ResourceManager("GameSMClient.Properties.Resources", typeof(Form1).Assembly);

        /// <summary>The first pixel of a picture box's image matches the named resource's.</summary>
        private bool Shows(string box, string resource)
        {
            Bitmap shown = (Bitmap)Field<PictureBox>(frm1, box).BackgroundImage;
            return shown.GetPixel(0, 0) == ((Bitmap)resources.GetObject(resource)).GetPixel(0, 0);
        }

        /// <summary>Pumps messages until the window manager has done what was asked, two seconds at most.</summary>
        private static void Settle(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 2000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static bool AllIn(FormWindowState state, params Form[] forms)
        {
            foreach (Form f in forms)
                if (f.WindowState != state) return false;
            return true;
        }

        private void Minimise()
        {
            Call(Field<PictureBox>(frm1, "prczuixiaohua"), "OnClick", EventArgs.Empty);
            Settle(() => AllIn(FormWindowState.Minimized, frm3, frm1));
        }

        /// <summary>Runs act on the first open form that match finds, from inside the modal loop that follows.</summary>
        private static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (match(f))
                    {
                        timer.Stop();
                        act(f);
                        return;
                    }
            };
            timer.Start();
        }

        [Test]
        public void StartOpensLauncherOverItsOwner()
        {
            Assert.AreSame(frm3, frm1.Owner);
            Assert.IsTrue(frm1.Visible);
            // Read before any message is pumped: under a window manager Mono may take a frame's
            // reparenting for a move to (0,0).
            Assert.AreEqual(frm3.Location, frm1.Location);
            Assert.IsTrue(Shows("prcgw", "官网1") && Shows("prccz", "充值中心1") && Shows("prckf", "客服中心1") && Shows("prclt", "游戏论坛1") && Shows("prczuixiaohua", "最小化1") && Shows("prcguanbi", "关闭1"));
            Assert.IsFalse(Tray.Visible);
        }

        [Test]
        public void DragMovesFormUntilRelease()
        {
            Cursor.Position = new Point(600, 400);
            Application.DoEvents();
            Call(frm1, "Form1_MouseDown", frm1, new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0));
            Call(frm1, "Form1_MouseMove", frm1, new MouseEventArgs(MouseButtons.Left, 0, 100, 20, 0));
            Assert.AreEqual(new Point(500, 380), frm1.Location);
            Call(frm1, "Form1_MouseUp", frm1, new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0));
            Cursor.Position = new Point(700, 500);
            Application.DoEvents();
            Call(frm1, "Form1_MouseMove", frm1, new MouseEventArgs(MouseButtons.None, 0, 200, 120, 0));
            Assert.AreEqual(new Point(500, 380), frm1.Location);
        }

        [Test]
        public void HoverSwapsButtonImages()
        {
            string[,] buttons = { { "prcgw", "官网" }, { "prccz", "充值中心" }, { "prckf", "客服中心" }, { "prclt", "游戏论坛" }, { "prczuixiaohua", "最小化" }, { "prcguanbi", "关闭" } };
            for (int i = 0; i < buttons.GetLength(0); i++)
            {
                PictureBox box = Field<PictureBox>(frm1, buttons[i, 0]);
                Call(box, "OnMouseEnter", EventArgs.Empty);
                Assert.IsTrue(Shows(buttons[i, 0], buttons[i, 1] + "2"), buttons[i, 0]);
                Call(box, "OnMouseLeave", EventArgs.Empty);
                Assert.IsTrue(Shows(buttons[i, 0], buttons[i, 1] + "1"), buttons[i, 0]);
            }
        }

        [Test]
        public void MinimiseSendsEveryFormToTray()
        {
            Minimise();
            Assert.AreEqual(2, Application.OpenForms.Count);
            foreach (Form f in Application.OpenForms)
                Assert.AreEqual(FormWindowState.Minimized, f.WindowState, f.Name);
            Assert.IsTrue(Tray.Visible);
            Assert.IsFalse(frm1.ShowInTaskbar);
        }

        [Test]
        public void RestoreFromTrayMenuAndDoubleClick()
        {
            Action[] restores = {
                () => Tray.ContextMenuStrip.Items[0].PerformClick(),
                () => Call(frm1, "notifyIcon1_MouseDoubleClick", Tray, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)),
            };
            foreach (Action restore in restores)
            {
                Minimise();
                restore();
                Settle(() => AllIn(FormWindowState.Normal, frm3, frm1));
                foreach (Form f in new Form[] { frm3, frm1 })
                {
                    Assert.AreEqual(FormWindowState.Normal, f.WindowState, f.Name);
                    Assert.IsTrue(f.TopMost, f.Name);
                }
                Assert.IsFalse(Tray.Visible);
                Assert.IsTrue(frm1.ShowInTaskbar);
                Call(frm1, "Form1_MouseDown", frm1, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.IsFalse(frm1.TopMost);
            }
        }

        /// <summary>Answers the prompt that exit raises.</summary>
        private void AnswerExit(Action exit, DialogResult answer)
        {
            WhenOpen(f => f != frm1 && f != frm3, f => f.DialogResult = answer);
            exit();
        }

        [Test]
        public void ExitAsksFirstFromCloseButtonAndTray()
        {
            Action[] exits = {
                () => Call(Field<PictureBox>(frm1, "prcguanbi"), "OnClick", EventArgs.Empty),
                () => Tray.ContextMenuStrip.Items[1].PerformClick(),
            };
            foreach (Action exit in exits)
            {
                frm1.TopMost = true;
                AnswerExit(exit, DialogResult.No);
                Assert.IsFalse(frm1.IsDisposed);
                Assert.IsTrue(frm1.Visible);
                Assert.IsFalse(frm1.TopMost);
            }
            foreach (Action exit in exits)
            {
                AnswerExit(exit, DialogResult.Yes);
                Assert.IsTrue(frm1.IsDisposed);
                Assert.AreEqual(0, Application.OpenForms.Count);
                Application.DoEvents();
                StartLauncher();
            }
        }

        [Test]
        public void LoginHandsOffToGameWindow()
        {
            // The game URL is cut before the '&' or the '?' that precedes xyclient.
            string[] urls = { "http://play.gameportal.example/wd/go.htm?u=7&xyclient=1&xyserver=s3", "http://play.gameportal.example/wd/go.htm?xyclient=1&xyserver=s3" };
            foreach (string url in urls)
            {
                string seen = null;
                WhenOpen(f => f is Game, game =>
                {
                    seen = string.Join(" ", game.Text, game.Modal, game.TopMost, frm1.Visible, frm3.Visible, Tray.Visible);
                    game.Close();
                });
                WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri(url), "");
                Call(Field<WebBrowser>(frm1, "webBrowser1"), "OnNavigating", e);
                Assert.AreEqual("降龙之刃 - s3 True True False False False", seen, url);
                Assert.IsTrue(e.Cancel);
                Assert.IsTrue(frm3.Visible);
                Assert.IsTrue(frm1.Visible);
            }
        }

        [Test]
        public void SetBitsRefusesBitmapWithoutAlpha()
        {
            Assert.Throws<ApplicationException>(() => frm1.SetBits(new Bitmap(10, 10, PixelFormat.Format24bppRgb)));
        }
    }
}
