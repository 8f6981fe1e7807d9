// 作者のライブラリ Kf.Lib の代わり(スタブ)：src/ が呼ぶメンバーだけを持つ。
using System;

namespace Kf.Lib {
	/// <summary>日時の文字列化</summary>
	public static class DateTimeUtil {
		/// <summary>年月日時分の短い形式 (yyyy/MM/dd HH:mm)</summary>
		public static string ToStringShortYMDHM(DateTime time) {
			return time.ToString("yyyy/MM/dd HH:mm");
		}
	}
}
