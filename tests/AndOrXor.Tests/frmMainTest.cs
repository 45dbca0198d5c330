/*
 * Drives a live frmMain the way a player would: reading private fields by reflection, clicking
 * menu items and tiles, and answering modal dialogs from timers. SetUp sends Console output into a
 * StringWriter before the form exists, so every line the stub player writes can be read back
 * through Sounds. A modal dialog blocks the click that opens it, so Answer must be armed before
 * that click; its timer then fires inside the dialog's own message loop. ClearStage and Start
 * build on Answer, and Wait pumps messages so the game's timers keep running while a test waits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace AndOrXor.Tests
{
    //実際の frmMain を画面に出し、メニューとパネルをプレイヤーと同じように操作する
    [TestFixture]
    public class frmMainTest
    {
        /// <summary>
        /// A new form is created for every test in SetUp and disposed in TearDown.
        /// </summary>
        private frmMain m_frm;
        /// <summary>
        /// The real console writer, put back in TearDown so the redirection does not outlive the
        /// test.
        /// </summary>
        private TextWriter m_twOut;
        /// <summary>
        /// Holds everything the stub player has written since the last Sounds call.
        /// </summary>
        private StringWriter m_swSound;
        /// <summary>
        /// Score boards in the order they opened, so index 0 is the first stage's board.
        /// </summary>
        private List<frmScoreBoard> m_lstBoard;
        /// <summary>
        /// Filled alongside m_lstBoard by ClearStage: whether the high-score label was visible when
        /// each board opened.
        /// </summary>
        private List<bool> m_lstHiScoreShown;
        /// <summary>
        /// Every timer Answer has started, kept so TearDown can dispose those whose dialog never
        /// appeared.
        /// </summary>
        private List<Timer> m_lstAnswer = new List<Timer>();

        [SetUp]
        public void SetUp()
        {
            //スタブのプレイヤーが書く行を受け取る
            m_twOut = Console.Out;
            m_swSound = new StringWriter();
            // The redirect must come before new frmMain, because the opening track's play line is
            // written during startup and the first test expects to find it.
            Console.SetOut(m_swSound);
            m_lstBoard = new List<frmScoreBoard>();
            m_lstHiScoreShown = new List<bool>();
            m_frm = new frmMain();
            m_frm.Show();
            // DoEvents runs the queued window messages so the form is fully shown before a test
            // clicks anything.
            Application.DoEvents();
        }

        [TearDown]
        public void TearDown()
        {
            //答えなかったダイアログ待ちのタイマーを次のテストに残さない
            m_lstAnswer.ForEach(t => t.Dispose());
            m_frm.Dispose();
            Console.SetOut(m_twOut);
        }

        private T Get<T>(string strName)
        {
            // GetField returns null for a name that does not exist, so a misspelt field throws
            // NullReferenceException here; a wrong T throws InvalidCastException.
            return (T)typeof(frmMain).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_frm);
        }

        private void Click(string strMenu)
        {
            Get<ToolStripMenuItem>(strMenu).PerformClick();
        }

        private Button Tile(int i)
        {
            // Tiles are indexed row by row on the 5x5 board: index 0 is the top-left tile and
            // index 5 the tile below it.
            return (Button)Get<TableLayoutPanel>("tableLayoutPanel").Controls[i];
        }

        private string Sounds()
        {
            string str = m_swSound.ToString();
            // Clearing the buffer means the next call returns only lines written after this one.
            m_swSound.GetStringBuilder().Clear();
            return str;
        }

        //モーダルダイアログが開いたら、プレイヤーの代わりに答える
        private void Answer<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps ticking inside the modal
            // dialog's message loop and can find and operate that dialog.
            Timer t = new Timer();
            m_lstAnswer.Add(t);
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Keeps polling every 50 ms until a visible dialog of type T exists; hidden forms
                // of that type are skipped.
                if (frm == null) return;
                // Stopped before act runs, so a second tick cannot act again while act is still
                // working or has opened another modal dialog.
                t.Stop();
                act(frm);
            };
            t.Start();
        }

        private void Start(Func<frmSelectMode, RadioButton> rb)
        {
            // Clicking the accept button with a radio button checked closes the dialog with OK;
            // the answer is armed first because Click does not return until the dialog has closed.
            Answer<frmSelectMode>(f => { rb(f).Checked = true; f.AcceptButton.PerformClick(); });
            Click("menuStart");
        }

        //ヒントの手をすべて打ってステージをクリアし、スコアボードを閉じる
        private void ClearStage()
        {
            // Only the final stage's board has btnOK disabled, so this closes it with btnClose and
            // uses btnOK otherwise.
            Answer<frmScoreBoard>(f =>
            {
                m_lstBoard.Add(f);
                m_lstHiScoreShown.Add(f.lblHiScore.Visible);
                (f.btnOK.Enabled ? f.btnOK : f.btnClose).PerformClick();
            });
            // ToList takes a copy, so the loop does not throw if the game changes the hint list
            // while the clicks run, for example when the last move ends the stage.
            foreach (int i in Get<List<int>>("m_lstHint").ToList()) Tile(i).PerformClick();
        }

        private void Wait(double dSeconds)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.Elapsed.TotalSeconds < dSeconds)
            {
                // Pumping messages lets the game clock and any Answer timers tick during the wait;
                // sleeping alone would block them all.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Test]
        public void StartShowsBoardSlicesHiScoreAndOpeningTrack()
        {
            TableLayoutPanel tlp = Get<TableLayoutPanel>("tableLayoutPanel");
            ImageList il = Get<ImageList>("m_ImageList");
            Assert.AreEqual("アンドア - Andor", m_frm.Text);
            Assert.AreEqual(25, tlp.Controls.Count);
            Assert.AreEqual(25, il.Images.Count);
            foreach (Button bt in tlp.Controls)
            {
                // Each tile's Tag holds its board position, and its ImageKey names the matching
                // image slice as X:Y.
                Point pt = (Point)bt.Tag;
                Assert.AreEqual(pt.X + ":" + pt.Y, bt.ImageKey);
                Assert.IsTrue(il.Images.ContainsKey(bt.ImageKey), bt.ImageKey);
            }
            // The high score shown before any game has been played is 365.
            Assert.AreEqual("HiScore:365", Get<ToolStripStatusLabel>("tslbHiScore").Text);
            // Nothing has been cleared yet, so this checks the opening track that frmMain started
            // while it was being built in SetUp.
            StringAssert.Contains("play st007.mp3", Sounds());
            Assert.IsTrue(Get<Timer>("timerChangeImage").Enabled);

            //絵を何度切り替えても、読み込んだ絵のメモリは残らない
            string strImage = Path.Combine(Path.GetTempPath(), "andor_large.jpg");
            // Decoded at 32 bits per pixel, a 4000x3000 bitmap takes 48,000,000 bytes, so ten
            // retained copies (about 480 MB) would exceed the 200 MB limit, 200L << 20 =
            // 209,715,200 bytes.
            using (Bitmap bmp = new Bitmap(4000, 3000)) bmp.Save(strImage, ImageFormat.Jpeg);
            MethodInfo mi = typeof(frmMain).GetMethod("SetImageList", BindingFlags.NonPublic | BindingFlags.Instance);
            long lBefore = Process.GetCurrentProcess().WorkingSet64;
            for (int i = 0; i < 10; i++) mi.Invoke(m_frm, new object[] { il, strImage });
            long lGrowth = Process.GetCurrentProcess().WorkingSet64 - lBefore;
            File.Delete(strImage);
            Assert.Less(lGrowth, 200L << 20);
        }

        [Test]
        public void StartAsksLevelCancelLeavesGameOkScrambles()
        {
            // Cancelling the level dialog must leave the board and Retry disabled.
            Answer<frmSelectMode>(f => f.CancelButton.PerformClick());
            Click("menuStart");
            Assert.IsFalse(Get<ToolStripMenuItem>("menuRetry").Enabled);
            Assert.IsFalse(Get<TableLayoutPanel>("tableLayoutPanel").Enabled);
            // Discards the opening-track line, so the check after starting sees only the line
            // written by the start.
            Sounds();

            Start(f => f.rbProfessional);
            Assert.AreEqual(7, Get<int>("m_iLevel"));
            Assert.AreEqual(7, Get<List<int>>("m_lstHint").Count);
            Assert.IsTrue(Get<List<bool>>("m_lstPannel").Contains(false));
            Assert.IsTrue(Get<TableLayoutPanel>("tableLayoutPanel").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("menuRetry").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("menuPlayStop").Enabled);
            Assert.IsFalse(Get<ToolStripMenuItem>("menuStart").Enabled);
            Assert.IsTrue(Get<Timer>("timer").Enabled);
            StringAssert.IsMatch(@"play tw0\d\d\.mp3", Sounds());
        }

        [Test]
        public void TapTurnsTileAndNeighboursAcrossEdges()
        {
            Start(f => f.rbStandard);
            // Copied, because Get returns the live list that the click changes in place.
            List<bool> lstBefore = new List<bool>(Get<List<bool>>("m_lstPannel"));
            Tile(0).PerformClick();
            List<bool> lstAfter = Get<List<bool>>("m_lstPannel");
            int[] iTurned = Enumerable.Range(0, 25).Where(i => lstBefore[i] != lstAfter[i]).ToArray();
            // Worked example of the wrap-around on the top-left tile: it turns itself, 1 to its
            // right, 4 across the left edge, 5 below and 20 across the top edge.
            CollectionAssert.AreEqual(new[] { 0, 1, 4, 5, 20 }, iTurned);
            Assert.AreEqual("1 / 5 手目", Get<ToolStripStatusLabel>("tslbReverseCount").Text);
            for (int i = 0; i < 25; i++)
            {
                // Face-down tiles show the moves left, 5 - 1 = 4, and are black; face-up tiles are
                // blank and red.
                Assert.AreEqual(lstAfter[i] ? "" : "4", Tile(i).Text);
                Assert.AreEqual(lstAfter[i] ? Color.Red : Color.Black, Tile(i).BackColor);
            }
        }

        [Test]
        public void ClockRunsTurnsRedShowsHintsAndFailsAtSixty()
        {
            Start(f => f.rbProfessional);
            // Armed now because the score board opens only when the 60-second limit passes during
            // a later Wait.
            Answer<frmScoreBoard>(f => { m_lstBoard.Add(f); f.btnOK.PerformClick(); });
            int iFirstHint = Get<List<int>>("m_lstHint")[0];
            ToolStripStatusLabel tslbTime = Get<ToolStripStatusLabel>("tslbElapsedTime");

            //60 / 7 = 8 秒ごとにヒントが1つ
            Wait(10);
            Assert.AreEqual("○", Tile(iFirstHint).Text);
            Assert.AreEqual(Color.Black, tslbTime.BackColor);
            // At 33 seconds the clock label has turned dark red, which it had not yet done at 10
            // seconds.
            Wait(23);
            Assert.AreEqual(Color.DarkRed, tslbTime.BackColor);
            Assert.GreaterOrEqual(Get<ToolStripProgressBar>("toolStripProgressBar").Value, 29);
            StringAssert.EndsWith(" 秒", tslbTime.Text);
            // This brings the total wait to about 63 seconds, past the 60-second limit, so the
            // stage fails and its board is answered with OK.
            Wait(30);

            //失敗したステージは0点で、次のステージへ
            Assert.AreEqual(1, m_lstBoard.Count);
            Assert.AreEqual("0", m_lstBoard[0].dgvLog["Score", 0].Value);
            Assert.AreEqual("0", m_lstBoard[0].dgvLog["Bonus", 0].Value);
            // The stage counter reads 1 once the first stage has ended, whether it was failed or
            // cleared.
            Assert.AreEqual(1, Get<int>("m_iStage"));
            // Giving up stops the clock, so the game does not keep running after the test ends.
            Click("menuPlayStop");
        }

        [Test]
        public void StageEndShowsScoreBoardAndFinalBoardUpdatesHiScore()
        {
            Start(f => f.rbBeginner);
            ClearStage();
            frmScoreBoard frm = m_lstBoard[0];
            double dTime = double.Parse((string)frm.dgvLog["ElapsedTime", 0].Value);
            // Beginner bonus = 3 * 10 + 10 * (6 - 3) = 60; with 5.7 seconds elapsed the cast gives
            // 5, so the score is (60 - 5) * 3 + 60 = 225.
            int iBonus = 3 * 10 + 10 * (3 * 2 - 3);
            int iScore = (60 - (int)dTime) * 3 + iBonus;
            Assert.AreEqual(1, frm.dgvLog.Rows.Count);
            Assert.AreEqual("1", frm.dgvLog["Stage", 0].Value);
            Assert.AreEqual("3", frm.dgvLog["StepCount", 0].Value);
            // N0 formats with group separators and no decimals, the same way the board displays
            // its numbers.
            Assert.AreEqual(iBonus.ToString("N0"), frm.dgvLog["Bonus", 0].Value);
            Assert.AreEqual(iScore.ToString("N0"), frm.dgvLog["Score", 0].Value);
            Assert.AreEqual(iScore.ToString("N0"), frm.tbScore.Text);
            Assert.AreEqual(new Size(48, 48), frm.pbLevel.Image.Size);
            // Close is disabled on the board of a stage that is not the last one.
            Assert.IsFalse(frm.btnClose.Enabled);
            //OKで次のステージへ
            Assert.AreEqual(1, Get<int>("m_iStage"));
            Assert.IsTrue(Get<TableLayoutPanel>("tableLayoutPanel").Enabled);

            //ビギナーの平均はハイスコアに届かない
            ClearStage();
            ClearStage();
            frm = m_lstBoard[2];
            Assert.AreEqual(3, frm.dgvLog.Rows.Count);
            Assert.IsTrue(frm.btnClose.Enabled);
            Assert.IsFalse(frm.btnOK.Enabled);
            // Even a clear at 0 seconds scores only 60 * 3 + 60 = 240 at Beginner, so the average
            // cannot pass 365.
            CollectionAssert.AreEqual(new[] { false, false, false }, m_lstHiScoreShown);
            Assert.AreEqual("HiScore:365", Get<ToolStripStatusLabel>("tslbHiScore").Text);
            Assert.IsFalse(Get<TableLayoutPanel>("tableLayoutPanel").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("menuStart").Enabled);

            //プロフェッショナルの速いクリアはハイスコアを超える
            Start(f => f.rbProfessional);
            ClearStage();
            ClearStage();
            ClearStage();
            frm = m_lstBoard[5];
            Assert.IsTrue(m_lstHiScoreShown[5]);
            // The new high score shown in the status bar is the final board's total.
            Assert.AreEqual("HiScore:" + frm.tbScore.Text, Get<ToolStripStatusLabel>("tslbHiScore").Text);
        }

        [Test]
        public void RetryRestoresStartLayoutAndGiveUpStops()
        {
            Start(f => f.rbStandard);
            // Copied before the move, so the live list can later be compared with the layout the
            // stage started from.
            List<bool> lstStart = new List<bool>(Get<List<bool>>("m_lstPannel"));
            Tile(0).PerformClick();
            Click("menuRetry");
            CollectionAssert.AreEqual(lstStart, Get<List<bool>>("m_lstPannel"));
            Assert.AreEqual(lstStart[0] ? Color.Red : Color.Black, Tile(0).BackColor);
            // Retry restores the tiles but keeps the move count and the running clock.
            Assert.AreEqual("1 / 5 手目", Get<ToolStripStatusLabel>("tslbReverseCount").Text);
            Assert.IsTrue(Get<Timer>("timer").Enabled);

            // Giving up disables the board, stops the clock and makes Start the available action
            // again.
            Click("menuPlayStop");
            Assert.IsFalse(Get<TableLayoutPanel>("tableLayoutPanel").Enabled);
            Assert.IsFalse(Get<Timer>("timer").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("menuStart").Enabled);
            Assert.IsFalse(Get<ToolStripMenuItem>("menuRetry").Enabled);
        }

        [Test]
        public void SoundAndPictureOptions()
        {
            Start(f => f.rbStandard);
            string strTrack = Get<string>("m_strCurrentBGM");
            Sounds();
            Click("menuSoundON");
            Tile(0).PerformClick();
            // While sound is off, a tile click writes no play line.
            StringAssert.DoesNotContain("play", Sounds());
            Click("menuSoundON");
            // Turning sound back on plays the current background track again.
            StringAssert.Contains("play " + Path.GetFileName(strTrack), Sounds());

            Click("menuImageON");
            List<bool> lstPannel = Get<List<bool>>("m_lstPannel");
            int iUp = lstPannel.IndexOf(true);
            // With pictures off, face-up tiles lose their image list and show only the red colour.
            Assert.IsNull(Tile(iUp).ImageList);
            Assert.AreEqual(Color.Red, Tile(iUp).BackColor);
            Click("menuImageON");
            // Turning pictures back on gives the tile the same shared ImageList instance as
            // before.
            Assert.AreSame(Get<ImageList>("m_ImageList"), Tile(iUp).ImageList);
        }

        [Test]
        public void HelpMenuOpensTutorialVersionAndHelpDocument()
        {
            bool bTutorial = false;
            Answer<frmTutorial>(f => { bTutorial = true; f.AcceptButton.PerformClick(); });
            Click("menuTutorial");
            // This is already true when Click returns, because the modal dialog closed before
            // returning.
            Assert.IsTrue(bTutorial);

            string strVersion = "";
            Answer<frmVersion>(f =>
            {
                // Joins the text of every control on the version dialog, so the checks below need
                // not know which label holds what.
                strVersion = string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text));
                f.AcceptButton.PerformClick();
            });
            Click("menuVersion");
            StringAssert.Contains(typeof(frmMain).Assembly.GetName().Version.ToString(), strVersion);
            StringAssert.Contains("Landerel", strVersion);

            string strDir = Path.GetDirectoryName(typeof(frmMain).Assembly.Location);
            // The help PDF has to be deployed next to the game's assembly.
            Assert.IsTrue(File.Exists(Path.Combine(strDir, "アンドアヘルプ.pdf")));
        }

        [Test]
        public void ExitClosesWindow()
        {
            Click("menuExit");
            // Closing a form that was opened with Show disposes it.
            Assert.IsTrue(m_frm.IsDisposed);
        }
    }
}
