/*
 * Runs Program.Main through reflection against config.xml in the executable's folder; SetUp needs
 * that file to exist, and TearDown restores it. RunMain's timer ticks inside Main's message loops.
 * Once ViewMain is open, the timer runs the callback and closes the form, which ends
 * Application.Run so Main returns.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Kf.Lib;
using NUnit.Framework;

namespace SockMServer.Tests {
	/// <summary>起動：config.xmlを読み、誤りがあれば止まり、なければ体験版の案内の後にメインビューを開いて待ち受ける</summary>
	[Apartment(System.Threading.ApartmentState.STA)]
	public class ProgramTest {
		static readonly string pathConfig = PathUtil.GetPathOfExeDir("config.xml");
		string original;

		[SetUp]
		public void SaveConfig() { original = File.ReadAllText(pathConfig); }

		[TearDown]
		public void RestoreConfig() { File.WriteAllText(pathConfig, original); }

		/// <summary>Mainを実行し、メインビューが開いたらopenedを実行してから閉じる</summary>
		static void RunMain(Action opened) {
			using (Timer timer = new Timer()) {
				timer.Interval = 200;
				timer.Tick += delegate {
					Form main = Application.OpenForms["ViewMain"];
					if (main == null) return;
					timer.Stop();
					opened();
					main.Close();
				};
				timer.Start();
				typeof(Config).Assembly.GetType("SockMServer.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			}
		}

		[Test]
		public void StartStopsWithCheckMessage() {
			// With no toPort element, toPort stays 0, so Check fails. Main then returns before any
			// view opens, and the callback never runs.
			File.WriteAllText(pathConfig, "<Config><toAddr>127.0.0.1</toAddr><closeDetectionTimeout>60000</closeDetectionTimeout></Config>");
			bool opened = false;
			using (MessageBoxCloser closer = new MessageBoxCloser()) {
				RunMain(() => opened = true);
				Assert.That(closer.texts, Is.EqualTo(new[] { "接続先アプリケーションのポートが指定されていません。" }));
			}
			Assert.That(opened, Is.False);
		}

		[Test]
		public void StartShowsTrialThenMainViewAndListens() {
			bool connected = false;
			using (MessageBoxCloser closer = new MessageBoxCloser()) {
				RunMain(() => {
					// This test keeps config.xml as it was found, so it expects that file to
					// listen on port 9000.
					using (TcpClient client = new TcpClient("127.0.0.1", 9000)) connected = client.Connected;
				});
				// The trial notice is a message box that the closer records and dismisses.
				Assert.That(closer.texts, Has.Some.StartsWith("体験版モードで起動します。"));
			}
			Assert.That(connected, Is.True);
		}
	}
}
