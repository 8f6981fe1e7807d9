/*
 * Holds one shared trial-expiry window: Init creates it, Display shows it with Close focused, and
 * closing only hides it so Display can show it again.
 */
using System;
using System.Windows.Forms;

namespace SockMServer {
	/// <summary>体験版の利用時間が過ぎたことを知らせるビュー</summary>
	partial class ViewWarn : Form {
		/// <summary>
		/// This is null until Init runs, so calling Display before Init fails.
		/// </summary>
		internal static ViewWarn INSTANCE;

		internal ViewWarn() {
			InitializeComponent();
		}

		internal static void Init() {
			INSTANCE = new ViewWarn();
		}

		internal void Display() {
			this.btnClose.Select();
			Visible = true;
		}

		void btnClose_Click(object sender, EventArgs e) { Close(); }

		void ViewWarn_FormClosing(object sender, FormClosingEventArgs e) {
			// ViewLicenseと同じく、閉じずに隠して同じINSTANCEを再び表示できるようにする
			e.Cancel = true;
			Visible = false;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
