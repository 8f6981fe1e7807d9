using System.Xml.Serialization;

namespace SockM {
	/// <summary>config.xmlから読み込む設定値</summary>
	[XmlType("SockMConfig")] // SockMServer.Configと同じXML型名にならないように
	public class Config {
		/// <summary>クライアントからの接続を待ち受けるポート</summary>
		public int fromPort;
		/// <summary>接続先アプリケーションのアドレス</summary>
		public string toAddr;
		/// <summary>接続先アプリケーションのポート</summary>
		public int toPort;
		/// <summary>クライアントが切断したと判断するまでの無通信時間(ミリ秒)</summary>
		public int closeDetectionTimeout;
	}
}
