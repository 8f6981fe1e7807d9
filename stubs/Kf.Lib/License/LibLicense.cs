// ライセンスサーバーの代わり(スタブ)：常に拒否する。stateがvalidになることはなく、
// RegisterLicenseはどのキーでもfalseを返す。体験版の制限を外す手段はない。
using System;
using System.Security.Cryptography;
using System.Text;

namespace Kf.Lib.License {
	/// <summary>ライセンスの確認と登録</summary>
	public class LibLicense {
		/// <summary>ライセンスの状態</summary>
		public enum State { local, valid }

		public readonly State state = State.local;
		/// <summary>このマシンから求めたハードウェアキー</summary>
		public readonly string hardKey;

		public LibLicense(string licenseKey, State state, long timeAvailable, long timeCheckLocal, LicenseConfig config, ILicenseListener listener) {
			using (SHA1 sha1 = SHA1.Create()) {
				byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.OSVersion));
				hardKey = BitConverter.ToString(hash, 0, 8);
			}
		}

		/// <summary>ライセンスキーを登録する。サーバーの代わりなので常に拒否する</summary>
		public bool RegisterLicense(string licenseKey) {
			return false;
		}
	}
}
