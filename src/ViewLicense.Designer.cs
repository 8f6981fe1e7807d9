namespace SockMServer
{
	partial class ViewLicense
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewLicense));
			this.grpRegister = new System.Windows.Forms.GroupBox();
			this.btnRegister = new System.Windows.Forms.Button();
			this.txtRegisterLicense = new System.Windows.Forms.TextBox();
			this.txtRegisterHardKey = new System.Windows.Forms.TextBox();
			this.lblRegisterNote = new System.Windows.Forms.Label();
			this.lblRegisterLicense = new System.Windows.Forms.Label();
			this.lblRegisterHardKey = new System.Windows.Forms.Label();
			this.grpContact = new System.Windows.Forms.GroupBox();
			this.lblContactMail = new System.Windows.Forms.Label();
			this.lblContactPrice = new System.Windows.Forms.Label();
			this.lblContactBank = new System.Windows.Forms.Label();
			this.txtContactPrice = new System.Windows.Forms.TextBox();
			this.txtContactBank = new System.Windows.Forms.TextBox();
			this.txtContactMail = new System.Windows.Forms.TextBox();
			this.lblContactNote2 = new System.Windows.Forms.Label();
			this.lblContactNote = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpRegister.SuspendLayout();
			this.grpContact.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpRegister
			// 
			this.grpRegister.Controls.Add(this.btnRegister);
			this.grpRegister.Controls.Add(this.txtRegisterLicense);
			this.grpRegister.Controls.Add(this.txtRegisterHardKey);
			this.grpRegister.Controls.Add(this.lblRegisterNote);
			this.grpRegister.Controls.Add(this.lblRegisterLicense);
			this.grpRegister.Controls.Add(this.lblRegisterHardKey);
			this.grpRegister.Location = new System.Drawing.Point(13, 12);
			this.grpRegister.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.grpRegister.Name = "grpRegister";
			this.grpRegister.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.grpRegister.Size = new System.Drawing.Size(427, 149);
			this.grpRegister.TabIndex = 3;
			this.grpRegister.TabStop = false;
			this.grpRegister.Text = "利用登録";
			// 
			// btnRegister
			// 
			this.btnRegister.Location = new System.Drawing.Point(22, 113);
			this.btnRegister.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(88, 25);
			this.btnRegister.TabIndex = 3;
			this.btnRegister.Text = "登録";
			this.btnRegister.UseVisualStyleBackColor = true;
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// txtRegisterLicense
			// 
			this.txtRegisterLicense.Location = new System.Drawing.Point(122, 82);
			this.txtRegisterLicense.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtRegisterLicense.Name = "txtRegisterLicense";
			this.txtRegisterLicense.Size = new System.Drawing.Size(278, 19);
			this.txtRegisterLicense.TabIndex = 2;
			// 
			// txtRegisterHardKey
			// 
			this.txtRegisterHardKey.BackColor = System.Drawing.Color.White;
			this.txtRegisterHardKey.Location = new System.Drawing.Point(122, 49);
			this.txtRegisterHardKey.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtRegisterHardKey.Name = "txtRegisterHardKey";
			this.txtRegisterHardKey.ReadOnly = true;
			this.txtRegisterHardKey.Size = new System.Drawing.Size(278, 19);
			this.txtRegisterHardKey.TabIndex = 1;
			this.txtRegisterHardKey.TabStop = false;
			// 
			// lblRegisterNote
			// 
			this.lblRegisterNote.AutoSize = true;
			this.lblRegisterNote.Location = new System.Drawing.Point(10, 22);
			this.lblRegisterNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRegisterNote.Name = "lblRegisterNote";
			this.lblRegisterNote.Size = new System.Drawing.Size(260, 12);
			this.lblRegisterNote.TabIndex = 0;
			this.lblRegisterNote.Text = "ライセンスキーを入力して、登録ボタンを押してください。";
			// 
			// lblRegisterLicense
			// 
			this.lblRegisterLicense.AutoSize = true;
			this.lblRegisterLicense.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblRegisterLicense.Location = new System.Drawing.Point(11, 85);
			this.lblRegisterLicense.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRegisterLicense.Name = "lblRegisterLicense";
			this.lblRegisterLicense.Size = new System.Drawing.Size(82, 12);
			this.lblRegisterLicense.TabIndex = 0;
			this.lblRegisterLicense.Text = "■ライセンスキー";
			// 
			// lblRegisterHardKey
			// 
			this.lblRegisterHardKey.AutoSize = true;
			this.lblRegisterHardKey.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblRegisterHardKey.Location = new System.Drawing.Point(11, 51);
			this.lblRegisterHardKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRegisterHardKey.Name = "lblRegisterHardKey";
			this.lblRegisterHardKey.Size = new System.Drawing.Size(91, 12);
			this.lblRegisterHardKey.TabIndex = 0;
			this.lblRegisterHardKey.Text = "■ハードウェアキー";
			// 
			// grpContact
			// 
			this.grpContact.Controls.Add(this.lblContactMail);
			this.grpContact.Controls.Add(this.lblContactPrice);
			this.grpContact.Controls.Add(this.lblContactBank);
			this.grpContact.Controls.Add(this.txtContactPrice);
			this.grpContact.Controls.Add(this.txtContactBank);
			this.grpContact.Controls.Add(this.txtContactMail);
			this.grpContact.Controls.Add(this.lblContactNote2);
			this.grpContact.Controls.Add(this.lblContactNote);
			this.grpContact.Location = new System.Drawing.Point(13, 177);
			this.grpContact.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.grpContact.Name = "grpContact";
			this.grpContact.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.grpContact.Size = new System.Drawing.Size(427, 250);
			this.grpContact.TabIndex = 4;
			this.grpContact.TabStop = false;
			this.grpContact.Text = "ライセンスキー入手方法";
			// 
			// lblContactMail
			// 
			this.lblContactMail.AutoSize = true;
			this.lblContactMail.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblContactMail.Location = new System.Drawing.Point(11, 181);
			this.lblContactMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContactMail.Name = "lblContactMail";
			this.lblContactMail.Size = new System.Drawing.Size(53, 12);
			this.lblContactMail.TabIndex = 3;
			this.lblContactMail.Text = "■連絡先";
			// 
			// lblContactPrice
			// 
			this.lblContactPrice.AutoSize = true;
			this.lblContactPrice.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblContactPrice.Location = new System.Drawing.Point(11, 55);
			this.lblContactPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContactPrice.Name = "lblContactPrice";
			this.lblContactPrice.Size = new System.Drawing.Size(65, 12);
			this.lblContactPrice.TabIndex = 3;
			this.lblContactPrice.Text = "■製品価格";
			// 
			// lblContactBank
			// 
			this.lblContactBank.AutoSize = true;
			this.lblContactBank.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblContactBank.Location = new System.Drawing.Point(10, 118);
			this.lblContactBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContactBank.Name = "lblContactBank";
			this.lblContactBank.Size = new System.Drawing.Size(88, 12);
			this.lblContactBank.TabIndex = 3;
			this.lblContactBank.Text = "■振込み先口座";
			// 
			// txtContactPrice
			// 
			this.txtContactPrice.BackColor = System.Drawing.Color.White;
			this.txtContactPrice.Location = new System.Drawing.Point(122, 52);
			this.txtContactPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtContactPrice.Multiline = true;
			this.txtContactPrice.Name = "txtContactPrice";
			this.txtContactPrice.ReadOnly = true;
			this.txtContactPrice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtContactPrice.Size = new System.Drawing.Size(297, 53);
			this.txtContactPrice.TabIndex = 2;
			this.txtContactPrice.TabStop = false;
			this.txtContactPrice.Text = "29,800円\r\n\r\n（提携製品の利用者の場合：9,800円）";
			// 
			// txtContactBank
			// 
			this.txtContactBank.BackColor = System.Drawing.Color.White;
			this.txtContactBank.Location = new System.Drawing.Point(122, 115);
			this.txtContactBank.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtContactBank.Multiline = true;
			this.txtContactBank.Name = "txtContactBank";
			this.txtContactBank.ReadOnly = true;
			this.txtContactBank.Size = new System.Drawing.Size(297, 53);
			this.txtContactBank.TabIndex = 2;
			this.txtContactBank.TabStop = false;
			this.txtContactBank.Text = "サンプル銀行　サンプル支店\r\n普通　0000000\r\nカ）サンプルソフト";
			// 
			// txtContactMail
			// 
			this.txtContactMail.BackColor = System.Drawing.Color.White;
			this.txtContactMail.Location = new System.Drawing.Point(122, 178);
			this.txtContactMail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtContactMail.Name = "txtContactMail";
			this.txtContactMail.ReadOnly = true;
			this.txtContactMail.Size = new System.Drawing.Size(297, 19);
			this.txtContactMail.TabIndex = 2;
			this.txtContactMail.TabStop = false;
			this.txtContactMail.Text = "sales@vendor.example";
			// 
			// lblContactNote2
			// 
			this.lblContactNote2.AutoSize = true;
			this.lblContactNote2.Location = new System.Drawing.Point(11, 216);
			this.lblContactNote2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContactNote2.Name = "lblContactNote2";
			this.lblContactNote2.Size = new System.Drawing.Size(317, 12);
			this.lblContactNote2.TabIndex = 0;
			this.lblContactNote2.Text = "※購入前のご相談もお受けしております。お気軽にご連絡ください。\r\n";
			// 
			// lblContactNote
			// 
			this.lblContactNote.AutoSize = true;
			this.lblContactNote.Location = new System.Drawing.Point(11, 17);
			this.lblContactNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContactNote.Name = "lblContactNote";
			this.lblContactNote.Size = new System.Drawing.Size(213, 24);
			this.lblContactNote.TabIndex = 0;
			this.lblContactNote.Text = "ハードウェアキーをメールでご連絡ください。\r\n折り返し、ライセンスキーをお送りいたします。";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(352, 433);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 25);
			this.btnClose.TabIndex = 101;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// ViewLicense
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(448, 464);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grpContact);
			this.Controls.Add(this.grpRegister);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ViewLicense";
			this.Text = "ソケット接続維持：製品利用登録";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewLicense_FormClosing);
			this.grpRegister.ResumeLayout(false);
			this.grpRegister.PerformLayout();
			this.grpContact.ResumeLayout(false);
			this.grpContact.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.GroupBox grpRegister;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.TextBox txtRegisterLicense;
		private System.Windows.Forms.TextBox txtRegisterHardKey;
		private System.Windows.Forms.Label lblRegisterNote;
		private System.Windows.Forms.Label lblRegisterLicense;
		private System.Windows.Forms.Label lblRegisterHardKey;
		private System.Windows.Forms.GroupBox grpContact;
		private System.Windows.Forms.Label lblContactMail;
		private System.Windows.Forms.Label lblContactPrice;
		private System.Windows.Forms.Label lblContactBank;
		private System.Windows.Forms.TextBox txtContactPrice;
		private System.Windows.Forms.TextBox txtContactBank;
		private System.Windows.Forms.TextBox txtContactMail;
		private System.Windows.Forms.Label lblContactNote2;
		private System.Windows.Forms.Label lblContactNote;
		private System.Windows.Forms.Button btnClose;
	}
}
