namespace SockMServer
{
	partial class ViewMain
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
			this.dgvClient = new System.Windows.Forms.DataGridView();
			this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnLicense = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvClient)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvClient
			// 
			this.dgvClient.AllowUserToAddRows = false;
			this.dgvClient.AllowUserToDeleteRows = false;
			this.dgvClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvClient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colTime,
			this.colAddr});
			this.dgvClient.Location = new System.Drawing.Point(12, 12);
			this.dgvClient.Name = "dgvClient";
			this.dgvClient.ReadOnly = true;
			this.dgvClient.RowHeadersVisible = false;
			this.dgvClient.Size = new System.Drawing.Size(360, 250);
			this.dgvClient.TabIndex = 0;
			// 
			// colTime
			// 
			this.colTime.HeaderText = "接続日時";
			this.colTime.Name = "colTime";
			this.colTime.Width = 150;
			// 
			// colAddr
			// 
			this.colAddr.HeaderText = "接続元IPアドレス";
			this.colAddr.Name = "colAddr";
			this.colAddr.Width = 200;
			// 
			// btnLicense
			// 
			this.btnLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLicense.Location = new System.Drawing.Point(264, 270);
			this.btnLicense.Name = "btnLicense";
			this.btnLicense.Size = new System.Drawing.Size(108, 25);
			this.btnLicense.TabIndex = 1;
			this.btnLicense.Text = "製品利用登録";
			this.btnLicense.UseVisualStyleBackColor = true;
			this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
			// 
			// ViewMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 304);
			this.Controls.Add(this.btnLicense);
			this.Controls.Add(this.dgvClient);
			this.Name = "ViewMain";
			this.Text = "ソケット接続維持";
			((System.ComponentModel.ISupportInitialize)(this.dgvClient)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.DataGridView dgvClient;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAddr;
		private System.Windows.Forms.Button btnLicense;
	}
}
