/*
 * Validates inherited connection settings, returning the message for the first failed rule, or
 * null when all of them pass.
 */
using System.Windows.Forms;
using Kf.Lib;
using log4net;

namespace SockMServer {
	/// <summary>コンフィグ</summary>
	public class Config : SockM.Config {
		internal string Check() {
			if (TextUtil.IsEmpty(toAddr)) {
				return "接続先アプリケーションのアドレスが指定されていません。";
			}
			if (toPort <= 0) {
				return "接続先アプリケーションのポートが指定されていません。";
			}
			if (closeDetectionTimeout < 30000) {
				return "closeDetectionTimeoutは30000以上にしてください。";
			}

			return null;
		}
	}
}
