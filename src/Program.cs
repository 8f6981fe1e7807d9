/*
 * Reads config.xml from the executable's folder with XmlSerializer. If Check gives a message, Main
 * shows it in an error box and returns. Otherwise it sets up the warning and license views, starts
 * the acceptor and runs ViewMain's message loop, and Main returns when that form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Kf.Lib;

namespace SockMServer {
	static class Program {
		/// <summary>アプリケーションのメイン エントリ ポイントです。</summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// 設定ファイルがなければ空の設定とし、Check()に不足を知らせてもらう
			string pathConfig = PathUtil.GetPathOfExeDir("config.xml");
			Config config = new Config();
			if (File.Exists(pathConfig)) {
				using (StreamReader reader = new StreamReader(pathConfig)) {
					config = (Config)new XmlSerializer(typeof(Config)).Deserialize(reader);
				}
			}
			string message = config.Check();
			if (message != null) {
				MessageBoxEx.Show(null, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			ViewWarn.Init();
			ViewLicense.Init();
			ClientListModel clientList = new ClientListModel();
			new ClientAcceptor(config, clientList).Start();
			Application.Run(new ViewMain(clientList));
		}
	}
}
