// 作者のライブラリ Kf.Lib.License の代わり(スタブ)：ViewLicense が設定する項目だけを持つ。
namespace Kf.Lib.License {
	/// <summary>ライセンス確認の設定</summary>
	public class LicenseConfig {
		public string checkValidUrl;
		public int production;
		public string version;
	}
}
