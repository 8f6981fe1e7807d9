// 作者のライブラリ Kf.Lib の代わり(スタブ)：src/ が呼ぶメンバーだけを持つ。
using System;
using System.Windows.Forms;

namespace Kf.Lib {
	/// <summary>画面の補助</summary>
	public static class ViewUtil {
		/// <summary>コントロールのGUIスレッドで処理を実行する</summary>
		public static void InvokeInGuiThread(Control control, Delegate method) {
			if (control.InvokeRequired) {
				control.Invoke(method);
			} else {
				method.DynamicInvoke();
			}
		}
	}
}
