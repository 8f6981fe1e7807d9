// 作者のライブラリ Kf.Lib.License の代わり(スタブ)：ViewLicense が実装するメソッドだけを持つ。
namespace Kf.Lib.License {
	/// <summary>ライセンスの変化を受け取る</summary>
	public interface ILicenseListener {
		void LicenseStateChanged(LibLicense.State state);
		void LicenseKeyChanged(string licenseKey);
		void TimeAvailableChanged(long time);
		void TimeCheckLocalChanged(long time);
	}
}
