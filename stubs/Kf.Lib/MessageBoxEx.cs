// 作者のライブラリ Kf.Lib の代わり(スタブ)：src/ が呼ぶメンバーだけを持つ。
using System.Windows.Forms;

namespace Kf.Lib {
	/// <summary>メッセージボックス</summary>
	public static class MessageBoxEx {
		/// <summary>ownerの上に、製品名をタイトルにして表示する</summary>
		public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon) {
			return MessageBox.Show(owner, text, Application.ProductName, buttons, icon);
		}
	}
}
