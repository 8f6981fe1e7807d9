/*
 * Holds the license registration window as one instance, created by Init, that is shown or hidden
 * rather than recreated. The constructor loads a saved key from license.txt beside the executable,
 * builds the license checker, and starts a background thread. That thread waits three hours and
 * then shows the warning view if the license is still not valid. Registering writes an accepted
 * key back to the same file.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Kf.Lib;
using Kf.Lib.License;

namespace SockMServer {
	/// <summary>ライセンスビュー</summary>
	partial class ViewLicense : Form, ILicenseListener {
		internal static ViewLicense INSTANCE;
		readonly LibLicense libLicense;
		static readonly string pathLicense = PathUtil.GetPathOfExeDir("license.txt");
		readonly Thread timerWarn;

		internal ViewLicense() {
			InitializeComponent();

			{
				// A missing file gives an empty key, and surrounding whitespace is trimmed from a
				// saved key.
				string licenseKey = File.Exists(pathLicense) ? File.ReadAllText(pathLicense).Trim() : "";
				LicenseConfig config = new LicenseConfig();
				config.checkValidUrl = "http://license.example/filter/license_check";
				config.production = 12;
				config.version = "01";
				libLicense = new LibLicense(licenseKey, LibLicense.State.local, Int64.MaxValue, 0, config, this);
				if (libLicense.state != LibLicense.State.valid) {
					MessageBoxEx.Show(this, "体験版モードで起動します。\r\n\r\n体験版モードでは、３時間後にダイアログが表示されます。", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			timerWarn = new Thread(ShowViewWarn);
			timerWarn.Name = "ShowViewWarn";
			timerWarn.IsBackground = true;
			timerWarn.Start();
		}

		internal static void Init() {
			INSTANCE = new ViewLicense();
		}

		internal void Display() {
			// Returns early when the form is already shown, so the fields, including a key being
			// typed, are not reset.
			if (Visible) return;

			this.txtRegisterHardKey.Text = libLicense.hardKey;
			this.txtRegisterLicense.Text = "";

			this.btnClose.Select();
			Visible = true;
		}

		void btnRegister_Click(object sender, EventArgs e) {
			System.Threading.Thread.Sleep(2000);
			string regKey = txtRegisterLicense.Text;

			if (libLicense.RegisterLicense(regKey)) {
				// Only a key that the checker accepts is written, and it overwrites any earlier
				// key file.
				File.WriteAllText(pathLicense, regKey); // ライセンスファイルに保存する

				MessageBoxEx.Show(this, "製品利用登録を行いまいた。", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				MessageBoxEx.Show(this, "製品利用登録に失敗しました。", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		void btnClose_Click(object sender, EventArgs e) { Close(); }

		void ViewLicense_FormClosing(object sender, FormClosingEventArgs e) {
			// Closing is cancelled and the form is only hidden, so the single instance stays
			// usable for later Display calls.
			e.Cancel = true;
			Visible = false;
		}

		void ShowViewWarn() {
			// 10800000 ms is three hours; the check runs once, on this background thread only.
			System.Threading.Thread.Sleep(10800000);

			// ライセンスが有効でなければメッセージ表示
			if (libLicense.state != LibLicense.State.valid) {
				ViewUtil.InvokeInGuiThread(this, (Action)delegate {
					ViewWarn.INSTANCE.Display();
				});
			}
		}

		// ==============================
		// ILicenseListenerインタフェースのメソッド
		// ==============================
		/// <summary>ライセンスの状態が変わったとき実行する</summary>
		public void LicenseStateChanged(LibLicense.State state) { }
		/// <summary>ライセンスキーが変わったとき実行する</summary>
		public void LicenseKeyChanged(string licenseKey) { }
		/// <summary>利用可能時間が変わったときに実行する</summary>
		public void TimeAvailableChanged(long time) { }
		/// <summary>最終利用時間が変わったときに実行する</summary>
		public void TimeCheckLocalChanged(long time) { }
		// ==============================/

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
