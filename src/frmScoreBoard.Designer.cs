namespace AndOrXor
{
    partial class frmScoreBoard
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
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.Stage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StepCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElapsedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel = new System.Windows.Forms.Panel();
            this.pbLevel = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbScore = new System.Windows.Forms.TextBox();
            this.lblHiScore = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stage,
            this.StepCount,
            this.ElapsedTime,
            this.Bonus,
            this.Score});
            this.dgvLog.Location = new System.Drawing.Point(12, 12);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.Size = new System.Drawing.Size(420, 120);
            this.dgvLog.TabIndex = 0;
            // 
            // Stage
            // 
            this.Stage.HeaderText = "ステージ";
            this.Stage.Name = "Stage";
            this.Stage.ReadOnly = true;
            // 
            // StepCount
            // 
            this.StepCount.HeaderText = "手数";
            this.StepCount.Name = "StepCount";
            this.StepCount.ReadOnly = true;
            // 
            // ElapsedTime
            // 
            this.ElapsedTime.HeaderText = "時間(秒)";
            this.ElapsedTime.Name = "ElapsedTime";
            this.ElapsedTime.ReadOnly = true;
            // 
            // Bonus
            // 
            this.Bonus.HeaderText = "ボーナス";
            this.Bonus.Name = "Bonus";
            this.Bonus.ReadOnly = true;
            // 
            // Score
            // 
            this.Score.HeaderText = "スコア";
            this.Score.Name = "Score";
            this.Score.ReadOnly = true;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.pbLevel);
            this.panel.Controls.Add(this.lblMessage);
            this.panel.Controls.Add(this.tbScore);
            this.panel.Controls.Add(this.lblHiScore);
            this.panel.Location = new System.Drawing.Point(12, 140);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(420, 90);
            this.panel.TabIndex = 1;
            // 
            // pbLevel
            // 
            this.pbLevel.Location = new System.Drawing.Point(8, 8);
            this.pbLevel.Name = "pbLevel";
            this.pbLevel.Size = new System.Drawing.Size(48, 48);
            this.pbLevel.TabIndex = 0;
            this.pbLevel.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(64, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(348, 20);
            this.lblMessage.TabIndex = 1;
            // 
            // tbScore
            // 
            this.tbScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbScore.Font = new System.Drawing.Font("Consolas", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbScore.Location = new System.Drawing.Point(64, 32);
            this.tbScore.Name = "tbScore";
            this.tbScore.ReadOnly = true;
            this.tbScore.Size = new System.Drawing.Size(160, 32);
            this.tbScore.TabIndex = 2;
            this.tbScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHiScore
            // 
            this.lblHiScore.ForeColor = System.Drawing.Color.Red;
            this.lblHiScore.Location = new System.Drawing.Point(232, 40);
            this.lblHiScore.Name = "lblHiScore";
            this.lblHiScore.Size = new System.Drawing.Size(180, 20);
            this.lblHiScore.TabIndex = 3;
            this.lblHiScore.Text = "ハイスコア更新！";
            this.lblHiScore.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(232, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 34);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "次のステージへ";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(358, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            // 
            // frmScoreBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 286);
            this.Controls.Add(this.dgvLog);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScoreBoard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "スコアボード";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLevel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stage;
        private System.Windows.Forms.DataGridViewTextBoxColumn StepCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElapsedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Score;
        public System.Windows.Forms.Panel panel;
        public System.Windows.Forms.PictureBox pbLevel;
        public System.Windows.Forms.Label lblMessage;
        public System.Windows.Forms.TextBox tbScore;
        public System.Windows.Forms.Label lblHiScore;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnClose;
    }
}
