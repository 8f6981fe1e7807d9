/*
 * Lists connected clients: a background thread asks clientList to fill dgvClient about once a
 * second until the form is disposed.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SockMServer {
	/// <summary>接続中のクライアントを一覧表示するメインビュー</summary>
	partial class ViewMain : Form {
		readonly ClientListModel clientList;
		readonly Thread timerUpdate;

		internal ViewMain(ClientListModel clientList) {
			InitializeComponent();
			this.clientList = clientList;

			// ViewLicenseの警告スレッドと同じく、バックグラウンドで1秒ごとに一覧を更新する
			timerUpdate = new Thread(UpdateDgv);
			timerUpdate.Name = "UpdateDgv";
			timerUpdate.IsBackground = true;
			timerUpdate.Start();
		}

		void UpdateDgv() {
			try {
				while (!IsDisposed) {
					Thread.Sleep(1000);
					// Ticks before the window handle exists are skipped, so nothing fills the grid
					// until the form has been shown.
					if (IsHandleCreated) clientList.SetDgv(this, dgvClient);
				}
			} catch (InvalidOperationException) {
				// フォームが閉じられた後は更新しない
			}
		}

		void btnLicense_Click(object sender, EventArgs e) {
			ViewLicense.INSTANCE.Display();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
