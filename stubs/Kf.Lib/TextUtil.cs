// 作者のライブラリ Kf.Lib の代わり(スタブ)：src/ が呼ぶメンバーだけを持つ。
namespace Kf.Lib {
	/// <summary>文字列の補助</summary>
	public static class TextUtil {
		/// <summary>nullまたは空文字列ならtrue</summary>
		public static bool IsEmpty(string text) {
			return string.IsNullOrEmpty(text);
		}
	}
}
