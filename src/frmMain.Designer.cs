namespace AndOrXor
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpTop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTutorial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRetry = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPlayStop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSound = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSoundON = new System.Windows.Forms.ToolStripMenuItem();
            this.背景画像IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImageON = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tslbElapsedTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbReverseCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbHiScore = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerChangeImage = new System.Windows.Forms.Timer(this.components);
            this.ヒント表示HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHints = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 23);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(544, 542);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStart,
            this.menuExit,
            this.menuHelpTop,
            this.menuRetry,
            this.menuPlayStop,
            this.menuOptions});
            this.menuStrip.Location = new System.Drawing.Point(0, 565);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.menuStrip.ShowItemToolTips = true;
            this.menuStrip.Size = new System.Drawing.Size(544, 27);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuStart
            // 
            this.menuStart.Image = global::AndOrXor.Properties.Resources.PlayHS;
            this.menuStart.Name = "menuStart";
            this.menuStart.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuStart.Size = new System.Drawing.Size(75, 21);
            this.menuStart.Text = "開始(&S)";
            this.menuStart.ToolTipText = "Start you\'r engine! (F1 key)";
            this.menuStart.Click += new System.EventHandler(this.menuStart_Click);
            // 
            // menuExit
            // 
            this.menuExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuExit.Image = global::AndOrXor.Properties.Resources.DeleteHS;
            this.menuExit.Name = "menuExit";
            this.menuExit.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.menuExit.Size = new System.Drawing.Size(75, 21);
            this.menuExit.Text = "終了(&X)";
            this.menuExit.ToolTipText = "Exit ;0( (F12 key)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuHelpTop
            // 
            this.menuHelpTop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuHelpTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp,
            this.menuTutorial,
            this.toolStripSeparator1,
            this.menuVersion});
            this.menuHelpTop.Image = global::AndOrXor.Properties.Resources.Help;
            this.menuHelpTop.Name = "menuHelpTop";
            this.menuHelpTop.Size = new System.Drawing.Size(87, 21);
            this.menuHelpTop.Text = "ヘルプ(&H)";
            this.menuHelpTop.ToolTipText = "Help!";
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(183, 22);
            this.menuHelp.Text = "ヘルプ(&H)...";
            this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
            // 
            // menuTutorial
            // 
            this.menuTutorial.Name = "menuTutorial";
            this.menuTutorial.Size = new System.Drawing.Size(183, 22);
            this.menuTutorial.Text = "チュートリアル(&T)...";
            this.menuTutorial.ToolTipText = "Tutorial";
            this.menuTutorial.Click += new System.EventHandler(this.menuTutorial_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // menuVersion
            // 
            this.menuVersion.Image = global::AndOrXor.Properties.Resources.DialHS;
            this.menuVersion.Name = "menuVersion";
            this.menuVersion.Size = new System.Drawing.Size(183, 22);
            this.menuVersion.Text = "バージョン情報(&V)...";
            this.menuVersion.ToolTipText = "Version";
            this.menuVersion.Click += new System.EventHandler(this.menuVersion_Click);
            // 
            // menuRetry
            // 
            this.menuRetry.Enabled = false;
            this.menuRetry.Image = global::AndOrXor.Properties.Resources.RepeatHS;
            this.menuRetry.Name = "menuRetry";
            this.menuRetry.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menuRetry.Size = new System.Drawing.Size(76, 21);
            this.menuRetry.Text = "戻す(&R)";
            this.menuRetry.ToolTipText = "Undo pannels! (F5 key)";
            this.menuRetry.Click += new System.EventHandler(this.menuRetry_Click);
            // 
            // menuPlayStop
            // 
            this.menuPlayStop.Enabled = false;
            this.menuPlayStop.Image = global::AndOrXor.Properties.Resources.BreakpointHS;
            this.menuPlayStop.Name = "menuPlayStop";
            this.menuPlayStop.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.menuPlayStop.Size = new System.Drawing.Size(109, 21);
            this.menuPlayStop.Text = "ギブアップ(&G)";
            this.menuPlayStop.ToolTipText = "Give up! (F9 key)";
            this.menuPlayStop.Click += new System.EventHandler(this.menuPlayStop_Click);
            // 
            // menuOptions
            // 
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSound,
            this.背景画像IToolStripMenuItem,
            this.ヒント表示HToolStripMenuItem});
            this.menuOptions.Image = global::AndOrXor.Properties.Resources.OptionsHS;
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(109, 21);
            this.menuOptions.Text = "オプション(&O)";
            this.menuOptions.ToolTipText = "Options";
            // 
            // menuSound
            // 
            this.menuSound.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSoundON});
            this.menuSound.Image = global::AndOrXor.Properties.Resources.AudioHS;
            this.menuSound.Name = "menuSound";
            this.menuSound.Size = new System.Drawing.Size(149, 22);
            this.menuSound.Text = "サウンド(&S)";
            // 
            // menuSoundON
            // 
            this.menuSoundON.Checked = true;
            this.menuSoundON.CheckOnClick = true;
            this.menuSoundON.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuSoundON.Name = "menuSoundON";
            this.menuSoundON.Size = new System.Drawing.Size(152, 22);
            this.menuSoundON.Text = "有り(&E)";
            this.menuSoundON.Click += new System.EventHandler(this.menuSoundON_Click);
            // 
            // 背景画像IToolStripMenuItem
            // 
            this.背景画像IToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuImageON});
            this.背景画像IToolStripMenuItem.Image = global::AndOrXor.Properties.Resources.InsertPictureHS;
            this.背景画像IToolStripMenuItem.Name = "背景画像IToolStripMenuItem";
            this.背景画像IToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.背景画像IToolStripMenuItem.Text = "背景画像(&I)";
            // 
            // menuImageON
            // 
            this.menuImageON.Checked = true;
            this.menuImageON.CheckOnClick = true;
            this.menuImageON.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuImageON.Name = "menuImageON";
            this.menuImageON.Size = new System.Drawing.Size(152, 22);
            this.menuImageON.Text = "有り(&E)";
            this.menuImageON.Click += new System.EventHandler(this.menuImageON_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.Black;
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar,
            this.tslbElapsedTime,
            this.tslbReverseCount,
            this.tslbHiScore});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(544, 23);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.BackColor = System.Drawing.Color.Black;
            this.toolStripProgressBar.ForeColor = System.Drawing.Color.Red;
            this.toolStripProgressBar.Maximum = 60;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(200, 17);
            this.toolStripProgressBar.Step = 1;
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // tslbElapsedTime
            // 
            this.tslbElapsedTime.AutoSize = false;
            this.tslbElapsedTime.BackColor = System.Drawing.Color.Black;
            this.tslbElapsedTime.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslbElapsedTime.ForeColor = System.Drawing.Color.Lime;
            this.tslbElapsedTime.Name = "tslbElapsedTime";
            this.tslbElapsedTime.Size = new System.Drawing.Size(64, 18);
            // 
            // tslbReverseCount
            // 
            this.tslbReverseCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tslbReverseCount.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslbReverseCount.ForeColor = System.Drawing.Color.White;
            this.tslbReverseCount.Name = "tslbReverseCount";
            this.tslbReverseCount.Size = new System.Drawing.Size(154, 18);
            this.tslbReverseCount.Text = "Wemcome to Andor. :-)";
            // 
            // tslbHiScore
            // 
            this.tslbHiScore.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslbHiScore.ForeColor = System.Drawing.Color.Yellow;
            this.tslbHiScore.Name = "tslbHiScore";
            this.tslbHiScore.Size = new System.Drawing.Size(107, 18);
            this.tslbHiScore.Spring = true;
            this.tslbHiScore.Text = "**";
            this.tslbHiScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerChangeImage
            // 
            this.timerChangeImage.Interval = 10000;
            this.timerChangeImage.Tick += new System.EventHandler(this.timerChangeImage_Tick);
            // 
            // ヒント表示HToolStripMenuItem
            // 
            this.ヒント表示HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHints});
            this.ヒント表示HToolStripMenuItem.Image = global::AndOrXor.Properties.Resources.Flag_redHS;
            this.ヒント表示HToolStripMenuItem.Name = "ヒント表示HToolStripMenuItem";
            this.ヒント表示HToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.ヒント表示HToolStripMenuItem.Text = "ヒント表示(&H)";
            // 
            // menuHints
            // 
            this.menuHints.Checked = true;
            this.menuHints.CheckOnClick = true;
            this.menuHints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuHints.Name = "menuHints";
            this.menuHints.Size = new System.Drawing.Size(152, 22);
            this.menuHints.Text = "有り(&E)";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(544, 592);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "アンドオア";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuStart;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuHelpTop;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel tslbElapsedTime;
        private System.Windows.Forms.ToolStripStatusLabel tslbReverseCount;
        private System.Windows.Forms.ToolStripMenuItem menuRetry;
        private System.Windows.Forms.ToolStripMenuItem menuVersion;
        private System.Windows.Forms.ToolStripMenuItem menuPlayStop;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripMenuItem menuSound;
        private System.Windows.Forms.Timer timerChangeImage;
        private System.Windows.Forms.ToolStripMenuItem menuSoundON;
        private System.Windows.Forms.ToolStripMenuItem 背景画像IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuImageON;
        private System.Windows.Forms.ToolStripStatusLabel tslbHiScore;
        private System.Windows.Forms.ToolStripMenuItem menuTutorial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem ヒント表示HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuHints;
    }
}
