/*
 * Drives the shared ViewLicense: Init shows the trial notice, registering a key fails with the
 * stub and writes no license.txt, and Close hides the form.
 */
using System.IO;
using System.Windows.Forms;
using Kf.Lib;
using NUnit.Framework;
using static SockMServer.Tests.FormHelper;

namespace SockMServer.Tests {
	/// <summary>製品利用登録</summary>
	[Apartment(System.Threading.ApartmentState.STA)]
	public class ViewLicenseTest {
		[Test]
		public void RegisterIsRefusedAndCloseHides() {
			using (MessageBoxCloser closer = new MessageBoxCloser()) {
				ViewLicense.Init();
				Assert.That(closer.texts, Has.Some.StartsWith("体験版モードで起動します。"));
				ViewLicense view = ViewLicense.INSTANCE;

				view.Display();
				Assert.That(Find<TextBox>(view, "txtRegisterHardKey").Text, Is.Not.Empty);
				TextBox txtLicense = Find<TextBox>(view, "txtRegisterLicense");
				txtLicense.Text = "TEST-KEY";
				// 表示中にもう一度開いても、入力中のキーは消えない
				view.Display();
				Assert.That(txtLicense.Text, Is.EqualTo("TEST-KEY"));

				Find<Button>(view, "btnRegister").PerformClick();
				Assert.That(closer.texts[closer.texts.Count - 1], Is.EqualTo("製品利用登録に失敗しました。"));
				Assert.That(File.Exists(PathUtil.GetPathOfExeDir("license.txt")), Is.False);

				Find<Button>(view, "btnClose").PerformClick();
				Assert.That(view.Visible, Is.False);
				view.Display();
				Assert.That(view.Visible, Is.True);
				Assert.That(txtLicense.Text, Is.Empty);
				// Hides the form again so it is not left showing.
				view.Visible = false;
			}
		}
	}
}
