// 作者のライブラリ Kf.Lib の代わり(スタブ)：src/ が呼ぶメンバーだけを持つ。
using System;
using System.IO;

namespace Kf.Lib {
	/// <summary>パスの補助</summary>
	public static class PathUtil {
		/// <summary>実行ファイルのフォルダにあるファイルのパス</summary>
		public static string GetPathOfExeDir(string name) {
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
		}
	}
}
