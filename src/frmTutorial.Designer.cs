namespace AndOrXor
{
    partial class frmTutorial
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
            this.lblTutorial = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTutorial
            // 
            this.lblTutorial.Location = new System.Drawing.Point(12, 12);
            this.lblTutorial.Name = "lblTutorial";
            this.lblTutorial.Size = new System.Drawing.Size(460, 380);
            this.lblTutorial.TabIndex = 0;
            this.lblTutorial.Text = "アンドアの遊び方\r\n\r\n" +
    "・盤は5×5枚のパネルです。パネルをクリックすると、そのパネルと上下左右の4枚が裏返ります。端では反対側の端のパネルが裏返ります。\r\n" +
    "・すべてのパネルを表（画像の面）にすれば、ステージクリアです。\r\n" +
    "・開始(F1)で難易度を選びます。ビギナーは3手、スタンダードは5手、プロフェッショナルは7手で盤が裏返されています。同じ手で元に戻ります。\r\n" +
    "・1ステージの制限時間は60秒、ゲームは3ステージです。60秒を過ぎたステージは失敗（0点）です。\r\n" +
    "・裏のパネルの数字は、難易度の手数までの残り手数です。\r\n" +
    "・ヒント表示が有りのときは、60秒÷手数ごとに、解く手のパネルに○が1つずつ増えます。\r\n" +
    "・戻す(F5)でステージの最初の盤に戻ります（手数と時間はそのまま）。ギブアップ(F9)でプレイをやめます。\r\n" +
    "・スコア：クリアしたステージは（60－経過秒）×手数に、ボーナス（手数×10と、手数の2倍より少ない1手ごとに10点）を足します。" +
    "3ステージの平均がトータルスコアで、ハイスコアを超えると更新されます。";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(397, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            // 
            // frmTutorial
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 446);
            this.Controls.Add(this.lblTutorial);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTutorial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "チュートリアル";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTutorial;
        private System.Windows.Forms.Button btnClose;
    }
}
