namespace SockMServer
{
	partial class ViewWarn
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.lblWarn = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblWarn
			// 
			this.lblWarn.AutoSize = true;
			this.lblWarn.Location = new System.Drawing.Point(12, 15);
			this.lblWarn.Name = "lblWarn";
			this.lblWarn.Size = new System.Drawing.Size(317, 36);
			this.lblWarn.TabIndex = 0;
			this.lblWarn.Text = "体験版の利用時間（３時間）が過ぎました。\r\n\r\n引き続きご利用になる場合は、製品利用登録を行ってください。";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(262, 70);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 25);
			this.btnClose.TabIndex = 101;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// ViewWarn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(362, 104);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblWarn);
			this.Name = "ViewWarn";
			this.Text = "ソケット接続維持：体験版";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewWarn_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label lblWarn;
		private System.Windows.Forms.Button btnClose;
	}
}
