/*
 * Runs a 5×5 tile-flipping puzzle over three timed stages. Tapping a tile flips it and its four
 * neighbours, with the edges wrapping around. Each stage starts from a solved board scrambled by
 * StartPlay, and the player must light every tile again within 60 seconds. bt_Click and timer_Tick
 * both end a stage through StageEnd, which records a StageLog, shows the score board and then
 * starts the next stage or calls StopPlay. The board is kept in m_lstPannel in row-major order,
 * matching the order of the buttons in tableLayoutPanel.Controls. RefreshPannels copies that list
 * onto the buttons after every change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Diagnostics;
using AndOrXor.Properties;
using WMPLib;

namespace AndOrXor
{
    public partial class frmMain : Form
    {
        const string c_strApplicationName = "アンドア - Andor";
        const string c_strAppDataDir = @"Landerel\AndOrXor";
        /// <summary>
        /// Seconds allowed per stage. It is also the progress bar maximum, the cap on recorded time
        /// and the span over which hints appear.
        /// </summary>
        const int c_iLimitTime = 60;
        /// <summary>
        /// Number of stages in one game; StageEnd stops play once m_iStage reaches it.
        /// </summary>
        const int c_iStages = 3;

        /// <summary>
        /// Set when a game starts and cleared by StopPlay; menuSoundON_Click reads it to decide
        /// whether to restart the background music.
        /// </summary>
        private bool m_bPlaingNow = false;
        /// <summary>
        /// Full path of the last background track set by PlaySound, so turning sound back on can
        /// resume the same track.
        /// </summary>
        private string m_strCurrentBGM = "";

        /// <summary>
        /// Tile states indexed as row * columns + column; true means lit, and the stage is cleared
        /// when every entry is true.
        /// </summary>
        private List<bool> m_lstPannel;
        /// <summary>
        /// Copy of the board right after scrambling, which menuRetry_Click restores.
        /// </summary>
        private List<bool> m_lstPannelSave;
        /// <summary>
        /// Index of the tile tapped in each scramble step, in order; timer_Tick reveals these one
        /// by one as hints.
        /// </summary>
        private List<int> m_lstHint;
        private int m_iPannelCols;
        private int m_iPannelRows;
        private Stopwatch m_StopWatch;
        /// <summary>
        /// Number of scramble taps, which is 3, 5 or 7. It is also the move count the score rewards
        /// and the count shown on dark tiles.
        /// </summary>
        private int m_iLevel;
        /// <summary>
        /// Taps made in the current stage, reset by StartPlay.
        /// </summary>
        private int m_iReverseCount;
        private WindowsMediaPlayer m_MediaPlayerBGM;
        private WindowsMediaPlayer m_MediaPlayerSE;
        /// <summary>
        /// Best average game score; the starting value is what a game must beat.
        /// </summary>
        private int m_iHiScore = 365;
        /// <summary>
        /// Holds one picture tile per board cell, keyed "column:row", and is shared by every
        /// button.
        /// </summary>
        private ImageList m_ImageList;

        /// <summary>
        /// Result of one stage; the score board lists one per finished stage.
        /// </summary>
        public struct StageLog
        {
            public int iStage;
            public int iStepCount;
            public int iBonus;
            /// <summary>
            /// Seconds taken, capped at c_iLimitTime.
            /// </summary>
            public double dElappedTime;
            public int iScore;
        }

        /// <summary>
        /// Zero-based index of the stage being played.
        /// </summary>
        private int m_iStage;
        private List<StageLog> m_StageLog;

        public frmMain()
        {
            InitializeComponent();

            //サウンドプレイヤ
            m_MediaPlayerBGM = new WindowsMediaPlayer();
            m_MediaPlayerSE = new WindowsMediaPlayer();
            // Both players use a 0–100 volume scale, so the music plays much quieter than the
            // effects.
            m_MediaPlayerBGM.settings.volume = 10;
            m_MediaPlayerSE.settings.volume = 100;

            m_ImageList = new ImageList();

            //フォームのテキストに「プログラム名」を設定する
            this.Text = c_strApplicationName;

            toolStripProgressBar.Maximum = c_iLimitTime;
            m_iPannelCols = tableLayoutPanel.ColumnCount;
            m_iPannelRows = tableLayoutPanel.RowCount;
            m_StopWatch = new Stopwatch();

            //パネルの追加
            Font font = new Font(FontFamily.GenericMonospace, 64, FontStyle.Regular);
            for (int iRow = 0; iRow < m_iPannelRows; iRow++)
            {
                for (int iCol = 0; iCol < m_iPannelCols; iCol++)
                {
                    Button bt = new Button();
                    {
                        bt.Cursor = Cursors.Hand;
                        bt.Dock = DockStyle.Fill;
                        bt.Margin = new Padding(1);
                        bt.ForeColor = Color.White;
                        bt.BackColor = Color.Transparent;
                        bt.Font = font;
                        bt.TextAlign = ContentAlignment.MiddleCenter;
                        bt.Click += new EventHandler(bt_Click);
                        // The button's column and row, read back by bt_Click to know which tile
                        // was tapped.
                        bt.Tag = new Point(iCol, iRow);
                        bt.FlatStyle = FlatStyle.Flat;
                        bt.FlatAppearance.BorderSize = 0;
                        bt.FlatAppearance.BorderColor = Color.Black;
                        bt.FlatAppearance.MouseDownBackColor = Color.Gold;
                        bt.FlatAppearance.MouseOverBackColor = Color.DarkKhaki;
                        bt.MouseHover += new EventHandler(bt_Hover);
                        bt.MouseLeave += new EventHandler(bt_Leave);
                        bt.ImageList = m_ImageList;
                        // Picks this cell's slice of the picture, using the same "column:row" key
                        // that SetImageList gives each slice.
                        bt.ImageKey = iCol + ":" + iRow;
                    }

                    // Buttons are added row by row. Their index in Controls is therefore row *
                    // columns + column, the same as the index in m_lstPannel.
                    tableLayoutPanel.Controls.Add(bt, iCol, iRow);
                }
            }

            //プレイ停止
            StopPlay();

            tslbHiScore.Text = "HiScore:" + m_iHiScore.ToString("N0");

            // Builds the picture slices before any tile is drawn.
            ChangeBackgroundImage();
        }

        #region [イベント]
        //起動時
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The second argument 0 sends the file to the music player; any other value sends it
            // to the effects player.
            PlaySound("st007.mp3", 0);

            //背景イメージ自動切替え
            timerChangeImage.Enabled = true;
        }

        //ゲーム開始
        private void menuStart_Click(object sender, EventArgs e)
        {
            m_MediaPlayerBGM.controls.stop();
            m_MediaPlayerSE.controls.stop();

            //難易度設定
            frmSelectMode frmSelect = new frmSelectMode();
            DialogResult result = frmSelect.ShowDialog();
            if (result == DialogResult.Cancel) return;
            // Each radio button maps to a level, and the level is both the scramble tap count and
            // the target number of taps.
            int iLevel = 0;
            if (frmSelect.rbBeginner.Checked) iLevel = 3;
            if (frmSelect.rbStandard.Checked) iLevel = 5;
            if (frmSelect.rbProfessional.Checked) iLevel = 7;
            m_iLevel = iLevel;

            m_bPlaingNow = true;
            // A fresh log and stage 0 start a new three-stage game.
            m_StageLog = new List<StageLog>();
            m_iStage = 0;
            StartPlay();
        }

        //やり直す
        private void menuRetry_Click(object sender, EventArgs e)
        {
            // Restores the scrambled board for this stage. The tap count and the clock are not
            // reset, so a retry still costs time and taps.
            m_lstPannel = new List<bool>(m_lstPannelSave);
            RefreshPannels(m_lstPannel, m_iPannelCols);
            PlaySound("meka_ge_swi01.mp3", 1);

        }

        //プレイ停止
        private void menuPlayStop_Click(object sender, EventArgs e)
        {
            PlaySound("muci_bara_07.mp3", 0);
            StopPlay();
        }

        //サウンド
        private void menuSoundON_Click(object sender, EventArgs e)
        {
            if (menuSoundON.Checked == false)
            {
                m_MediaPlayerSE.controls.stop();
                m_MediaPlayerBGM.controls.stop();
            }
            else
            {
                // Music resumes only during a game; outside a game, turning sound on stays silent
                // until the next PlaySound.
                if (m_bPlaingNow)
                {
                    m_MediaPlayerBGM.URL = m_strCurrentBGM;
                }
            }
        }

        //背景画像
        private void menuImageON_Click(object sender, EventArgs e)
        {
            // A null list hides the pictures; RefreshPannels then gives lit tiles the list back
            // only if the option is checked.
            ImageList imgList = null;
            if (menuImageON.Checked)
            {
                imgList = m_ImageList;
            }

            foreach (var ctl in tableLayoutPanel.Controls)
            {
                Button bt = (Button)ctl;
                bt.ImageList = imgList;
            }
            // Before the first game m_lstPannel is null, and RefreshPannels returns without
            // drawing.
            RefreshPannels(m_lstPannel, m_iPannelCols);
        }

        //ヘルプ
        private void menuHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the PDF with its associated program; any failure, such as a missing file,
                // is ignored.
                System.Diagnostics.Process.Start(@"アンドアヘルプ.pdf");
            }
            catch
            {
            }
        }

        //チュートリアル
        private void menuTutorial_Click(object sender, EventArgs e)
        {
            frmTutorial frm = new frmTutorial();
            frm.ShowDialog();
        }

        //バージョン情報
        private void menuVersion_Click(object sender, EventArgs e)
        {
            frmVersion frm = new frmVersion();
            frm.ShowDialog();
        }

        //終了
        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region [プレイ開始/プレイ終了]
        private void StartPlay()
        {
            //パネルの初期化
            m_lstPannel = new List<bool>();
            m_lstPannel.Clear();
            m_lstHint = new List<int>();
            m_lstHint.Clear();
            for (int i = 0; i < m_iPannelCols * m_iPannelRows; i++)
            {
                m_lstPannel.Add(true);
            }

            //パネル数とレベルの割合から、ランダムに裏返すパネルを決める
            double dRatio = (double)m_lstPannel.Count / m_iLevel;
            // Scrambles the solved board by tapping one random tile in each of m_iLevel
            // consecutive index ranges. Each tap is its own inverse and order does not matter, so
            // the same taps solve it, and m_lstHint lists them. For 25 tiles at level 3 the ranges
            // are 0–7, 8–15 and 16–24. At level 7 there are six ranges of 3 and a last one of 7.
            int iCurrentPanelIndex = 0;
            // This seed is the current millisecond, so it takes one of 1000 values.
            Random rnd = new Random(DateTime.Now.Millisecond);
            for (int i = 0; i < m_iLevel; i++)
            {
                int iTarget = (int)Math.Floor(dRatio);
                // The last range takes every tile left over, so the ranges together cover the
                // whole board.
                if (i == m_iLevel - 1)
                {
                    iTarget = m_lstPannel.Count - iCurrentPanelIndex;
                }
                int iTargetPanel = iCurrentPanelIndex + rnd.Next(iTarget);
                m_lstHint.Add(iTargetPanel);
                iCurrentPanelIndex += iTarget;
                // Converts the flat index into a column and row. Any wrap past an edge is handled
                // by CalcPannelNo.
                CrossReversePannel(m_lstPannel, m_iPannelCols, new Point(iTargetPanel % m_iPannelCols, iTargetPanel / m_iPannelRows));
            }
            // Saved before any tap so Retry returns to exactly this board.
            m_lstPannelSave = new List<bool>(m_lstPannel);

            //メニューの状態を設定
            menuStart.Enabled = false;
            menuRetry.Enabled = true;
            menuPlayStop.Enabled = true;

            tableLayoutPanel.Enabled = true;

            m_iReverseCount = 0;
            toolStripProgressBar.Value = 0;
            tslbReverseCount.Text = "";
            tslbElapsedTime.BackColor = Color.Black;

            //パネルの初期表示
            RefreshPannels(m_lstPannel, m_iPannelCols);

            // The timer ticks once a second, drives the progress bar and hints, and ends the stage
            // at the time limit.
            timer.Enabled = true;
            m_StopWatch.Reset();
            m_StopWatch.Start();

            string[] mp3 = new string[] {
                "tw012.mp3",
                "tw017.mp3",
                "tw015.mp3",
                "tw018.mp3",
                "tw028.mp3" };
            Random rnd2 = new Random(DateTime.Now.Millisecond);
            PlaySound(mp3[rnd2.Next(mp3.Length)], 0);
            // Stops any effect still playing from the previous stage so only the new background
            // track is heard.
            m_MediaPlayerSE.controls.stop();
        }

        //1プレイ終了
        private void StageEnd(bool bClear)
        {
            //ストップウォッチ停止
            m_StopWatch.Stop();
            timer.Enabled = false;

            //経過時間
            double dElapsedTime = m_StopWatch.ElapsedMilliseconds / 1000.0;
            // Capping the time keeps the time score below at zero or more when the last tick came
            // slightly late.
            if (dElapsedTime > c_iLimitTime) dElapsedTime = c_iLimitTime;


            //スコア算出
            StageLog log = new StageLog();
            {
                int iScore = 0;
                int iBonus = 0;
                if (bClear)
                {
                    // Whole seconds left times the level. For example, a level-5 clear in 20.4
                    // seconds gives (60 − 20) × 5 = 200.
                    iScore += (c_iLimitTime - (int)dElapsedTime) * m_iLevel;
                    iBonus += m_iLevel * 10;
                    // Taps under twice the level earn 10 points each. At level 5 with 8 taps, the
                    // bonus is 50 + 10 × (10 − 8) = 70, for a score of 270.
                    if (m_iReverseCount < m_iLevel * 2)
                    {
                        iBonus += 10 * (m_iLevel * 2 - m_iReverseCount);
                    }
                }
                iScore += iBonus;
                log.iScore = iScore;
                log.iBonus = iBonus;
                log.iStage = m_iStage;
                log.dElappedTime = dElapsedTime;
                log.iStepCount = m_iReverseCount;
            }

            // The log must be added before ShowScoreBoard, which lists and averages every entry.
            m_StageLog.Add(log);
            ShowScoreBoard();

            //次のステージへ
            m_iStage++;
            // The score board is shown before this check, so every stage, the last one included,
            // gets a board.
            if (m_iStage >= c_iStages)
            {
                //終了
                StopPlay();
                return;
            }
            // Starts the next stage after the modal score board closes.
            StartPlay();
        }

        //スコアを表示
        private void ShowScoreBoard()
        {
            frmScoreBoard frm = new frmScoreBoard();
            {
                int iTotalScore = 0;
                foreach (StageLog log in m_StageLog)
                {
                    iTotalScore += log.iScore;
                    // Logs are added in stage order from 0, so row index log.iStage is the row
                    // just added.
                    frm.dgvLog.Rows.Add();
                    frm.dgvLog["Stage", log.iStage].Value = (log.iStage + 1).ToString("N0");
                    frm.dgvLog["StepCount", log.iStage].Value = log.iStepCount.ToString("N0");
                    frm.dgvLog["ElapsedTime", log.iStage].Value = log.dElappedTime.ToString("N3");
                    frm.dgvLog["Bonus", log.iStage].Value = log.iBonus.ToString("N0");
                    frm.dgvLog["Score", log.iStage].Value = log.iScore.ToString("N0");
                }

                // The reported score is the average over stages played so far. For example, 270, 0
                // and 150 give 420 / 3 = 140.
                iTotalScore = (int)((double)iTotalScore / m_StageLog.Count);
                frm.tbScore.Text = iTotalScore.ToString("N0");

                //レベル
                if (m_iLevel == 3)
                    frm.pbLevel.Image = Resources.icon_3g_48;
                if (m_iLevel == 5)
                    frm.pbLevel.Image = Resources.icon_3g_48s;
                if (m_iLevel == 7)
                    frm.pbLevel.Image = Resources.icon_6m_48;

                // m_iStage has not yet been advanced here, so this is true only for the board
                // after the last stage.
                if (m_iStage + 1 >= c_iStages)
                {
                    frm.lblMessage.Text = "今回の、あなたのトータルスコア結果です";
                    frm.panel.BackColor = Color.DarkKhaki;
                    frm.tbScore.BackColor = Color.DarkKhaki;
                    // Only the final average can set a new high score.
                    if (iTotalScore > m_iHiScore)
                    {
                        m_iHiScore = iTotalScore;
                        tslbHiScore.Text = "HiScore:" + m_iHiScore.ToString("N0");
                        frm.lblHiScore.Visible = true;
                    }
                    frm.btnClose.Enabled = true;
                    frm.btnOK.Enabled = false;
                }
                else
                {
                    frm.lblMessage.Text = "現在のあなたの暫定スコアです（平均）";
                    frm.btnClose.Enabled = false;
                    frm.btnOK.Enabled = true;
                }
                frm.ShowDialog();
            }
        }
        #endregion

        #region [region]
        //タイマ
        private void timer_Tick(object sender, EventArgs e)
        {
            // With Maximum 60, Step 1 and one tick per second, the bar fills over the time limit.
            toolStripProgressBar.PerformStep();

            //経過時間
            double dElapsedTime = m_StopWatch.ElapsedMilliseconds / 1000d;
            // Shows whole seconds elapsed.
            tslbElapsedTime.Text = dElapsedTime.ToString("N0") + " 秒";
            //残り時間が30秒を切ったら赤に
            if (dElapsedTime >= 30)
            {
                tslbElapsedTime.BackColor = Color.DarkRed;
            }

            //パネルにヒントを表示
            if (menuHints.Checked)
            {
                // The limit is split into one slot per scramble tap, and one more hint appears
                // each time a slot passes. At level 7 a slot is 60 / 7 = 8 seconds, so 17 seconds
                // shows the first 2 hints.
                int iTimePerLevel = c_iLimitTime / m_iLevel;
                int iCal = (int)dElapsedTime / iTimePerLevel;
                for (int iCnt = 0; iCnt < iCal; iCnt++)
                {
                    int iPanelIndex = m_lstHint[iCnt];
                    // The hint mark is a button's text. RefreshPannels overwrites it on the next
                    // tap, and the next tick puts it back.
                    tableLayoutPanel.Controls[iPanelIndex].Text = "○";
                }
            }

            //制限時間を経過したら
            if (dElapsedTime >= c_iLimitTime)
            {
                timer.Enabled = false;
                m_MediaPlayerBGM.controls.stop();
                PlaySound("muci_bara_07.mp3", 0);
                // A timeout ends the stage as not cleared, so it scores 0 with no bonus.
                StageEnd(false);
            }
        }

        private void StopPlay()
        {
            m_bPlaingNow = false;
            menuStart.Enabled = true;
            menuRetry.Enabled = false;
            menuPlayStop.Enabled = false;

            tableLayoutPanel.Enabled = false;

            //ストップウォッチ停止
            m_StopWatch.Reset();
            timer.Enabled = false;
        }

        //パネル
        private void bt_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            Point ptTag = (Point)bt.Tag;

            m_iReverseCount++;
            // Shows taps made against the level, the number of taps that made the scramble.
            tslbReverseCount.Text = string.Format("{0} / {1} 手目", m_iReverseCount, m_iLevel);

            // The return value is the tapped tile's new state, and it only chooses which effect
            // sound plays.
            if (CrossReversePannel(m_lstPannel, m_iPannelCols, ptTag))
            {
                PlaySound("meka_ge_renji_op02.mp3", 1);
            }
            else
            {
                PlaySound("meka_ge_renji_cl02.mp3", 1);
            }
            RefreshPannels(m_lstPannel, m_iPannelCols);

            //クリアしているかどうかチェック
            if (bCheckAllOnPannels(m_lstPannel))
            {
                PlaySound("muci_fan_06.mp3", 0);
                StageEnd(true);
            }
        }

        private void bt_Hover(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.FlatAppearance.BorderSize = 2;
            bt.FlatAppearance.BorderColor = Color.White;
            // Repaints at once so the border appears while the pointer rests.
            bt.Refresh();
        }

        private void bt_Leave(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            bt.FlatAppearance.BorderSize = 0;
            bt.FlatAppearance.BorderColor = Color.White;
        }

        private void timerChangeImage_Tick(object sender, EventArgs e)
        {
            ChangeBackgroundImage();
            // Without pictures there is nothing new to show, so the redraw is skipped.
            if (menuImageON.Checked)
                tableLayoutPanel.Refresh();
        }

        //背景イメージ
        private void ChangeBackgroundImage()
        {
            //画像の切り替え
            string strApplicationDataDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            strApplicationDataDir = Path.Combine(strApplicationDataDir, c_strAppDataDir);
            strApplicationDataDir = Path.Combine(strApplicationDataDir, "images");
            // Expects at least one .jpg in the images folder; one is picked at random each time.
            string[] strImageFiles = Directory.GetFiles(strApplicationDataDir, "*.jpg");
            Random rnd = new Random((int)DateTime.Now.Ticks);
            SetImageList(m_ImageList, strImageFiles[rnd.Next(strImageFiles.Length)]);

            //罫線の色を変える
            tableLayoutPanel.BackColor = Color.FromArgb(rnd.Next(8) * 16, rnd.Next(8) * 16, rnd.Next(8) * 16);
        }
        #endregion

        #region [パネル操作関連]
        //すべてのパネルが表かどうかをチェック
        private bool bCheckAllOnPannels(List<bool> lstPannel)
        {
            // An empty list counts as all lit.
            if (lstPannel.Where(a => a == false).Count() > 0) return false;
            return true;
        }

        //パネルリストを参照して、各パネルの状態を書き換え
        private void RefreshPannels(List<bool> lstPannel, int iColSize)
        {
            int iCount = 0;

            if (lstPannel == null) return;
            // Walks the buttons in Controls order, which matches the list index.
            foreach (bool bReverse in lstPannel)
            {
                Button bt = (Button)tableLayoutPanel.Controls[iCount];
                if (bReverse)
                {
                    if (menuImageON.Checked)
                    {
                        bt.ImageList = m_ImageList;
                    }
                    bt.BackColor = Color.Red;
                    bt.Text = "";
                }
                else
                {
                    bt.ImageList = null;
                    bt.BackColor = Color.Black;
                    // Dark tiles show how many taps remain before reaching the level's count. At
                    // level 5 after 2 taps they show "3", and once that count is reached or passed
                    // they go blank.
                    int iRemainCount = m_iLevel - m_iReverseCount;
                    if (iRemainCount > 0)
                    {
                        bt.Text = iRemainCount.ToString();
                    }
                    else
                    {
                        bt.Text = "";
                    }
                }
                iCount++;
            }
        }

        //指定のパネルを裏返す
        private bool CrossReversePannel(List<bool> lstPannel, int iColSize, Point ptPos)
        {
            // Flips the tile and its four neighbours; each flip undoes itself, so tapping the same
            // tile twice restores the board.
            bool bResult = ReversePannel(m_lstPannel, iColSize, ptPos);
            //周辺の４つも裏返しておく
            ReversePannel(m_lstPannel, iColSize, new Point(ptPos.X - 1, ptPos.Y));
            ReversePannel(m_lstPannel, iColSize, new Point(ptPos.X + 1, ptPos.Y));
            ReversePannel(m_lstPannel, iColSize, new Point(ptPos.X, ptPos.Y - 1));
            ReversePannel(m_lstPannel, iColSize, new Point(ptPos.X, ptPos.Y + 1));

            return bResult;
        }

        //指定のパネルを裏返す
        private bool ReversePannel(List<bool> lstPannel, int iColSize, Point ptPos)
        {
            // The position may lie one step off the board; CalcPannelNo wraps it to the opposite
            // edge.
            int iPanelNo = CalcPannelNo(lstPannel, iColSize, ptPos);
            lstPannel[iPanelNo] = !lstPannel[iPanelNo];
            return lstPannel[iPanelNo];
        }

        //座標からパネル番号に変換
        private int CalcPannelNo(List<bool> lstPannel, int iColSize, Point ptPos)
        {
            // Wrapping handles one step past an edge. With 5 columns, X = −1 becomes 4 and X = 5
            // becomes 0.
            if (ptPos.X < 0)
            {
                ptPos.X = iColSize + ptPos.X;
            }
            if (ptPos.X > (iColSize - 1))
            {
                ptPos.X = ptPos.X % iColSize;
            }
            if (ptPos.Y < 0)
            {
                // The row count comes from the list length. With 25 tiles and 5 columns, Y = −1
                // becomes 4 and Y = 5 becomes 0.
                ptPos.Y = lstPannel.Count / iColSize + ptPos.Y;
            }
            if ((ptPos.Y * iColSize) > (lstPannel.Count - 1))
            {
                ptPos.Y = ptPos.Y % (lstPannel.Count / iColSize);
            }
            return ptPos.X + ptPos.Y * iColSize;
        }
        #endregion

        #region [サウンド]
        //サウンドON-OFF制御つきのサウンド再生
        private void PlaySound(string strFile, int iType)
        {
            if (!menuSoundON.Checked) return;
            //サウンドファイルの再生
            string strSoundDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            strSoundDir = Path.Combine(strSoundDir, c_strAppDataDir);
            strSoundDir = Path.Combine(strSoundDir, "sounds");
            if (iType == 0)
            {
                // Assigning URL alone is relied on to start playback, since no play call is made.
                m_MediaPlayerBGM.URL = Path.Combine(strSoundDir, strFile);
                m_strCurrentBGM = m_MediaPlayerBGM.URL;
            }
            else
            {
                m_MediaPlayerSE.URL = Path.Combine(strSoundDir, strFile);
            }
        }
        #endregion

        private void SetImageList(ImageList il, string strImageFile)
        {
            Image img = Image.FromFile(strImageFile);
            Size sz = img.Size;
            int iDeltaX = 0;
            int iDeltaY = 0;
            //余白を計算する(正方形の画像に補正しつつ、余りを補正する)
            if (sz.Width > sz.Height)
            {
                iDeltaX = (sz.Width - sz.Height) / 2;
            }
            else
            {
                iDeltaY = (sz.Height - sz.Width) / 2;
            }
            // Source slice size, which is one fifth of the trimmed square on each axis.
            int iWidth = (sz.Width - iDeltaX * 2) / m_iPannelCols;
            int iHeight = (sz.Height - iDeltaY * 2) / m_iPannelRows;

            // Target size is one panel cell. With the 544×542 panel each slice is drawn at
            // 108×108.
            int iColSize = tableLayoutPanel.Size.Width / m_iPannelCols;
            int iRowSize = tableLayoutPanel.Size.Height / m_iPannelRows;

            il.ImageSize = new Size(iColSize, iRowSize);
            il.ColorDepth = ColorDepth.Depth16Bit;
            il.TransparentColor = Color.Transparent;

            // Old slices are removed so the new picture's keys replace them.
            il.Images.Clear();
            Point pt = new Point();
            for (int i = 0; i < m_iPannelRows; i++)
            {
                for (int j = 0; j < m_iPannelCols; j++)
                {
                    Bitmap bmp = new Bitmap(iColSize, iRowSize);
                    Graphics pGraphics = Graphics.FromImage(bmp);
                    pGraphics.TextRenderingHint = TextRenderingHint.SystemDefault;
                    pGraphics.CompositingMode = CompositingMode.SourceCopy;
                    pGraphics.CompositingQuality = CompositingQuality.HighSpeed;

                    //画像の白抜き部分を削る
                    pt.X = iDeltaX + iWidth * j;
                    pt.Y = iDeltaY + iHeight * i;
                    Rectangle sourceRect = new Rectangle(pt.X, pt.Y, iWidth, iHeight);
                    // Scales the source slice into the full cell bitmap.
                    pGraphics.DrawImage(img, new Rectangle(0, 0, iColSize, iRowSize), sourceRect, GraphicsUnit.Pixel);

                    // The key is "column:row", matching the ImageKey each button got in the
                    // constructor.
                    il.Images.Add(j + ":" + i, bmp);

                    pGraphics.Dispose();
                }
            }
            // The source picture is released once every slice has been drawn; the slices are
            // separate bitmaps.
            img.Dispose();
        }

    }
}
