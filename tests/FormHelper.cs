/*
 * Test helpers: MessageBoxCloser closes Mono message boxes on a 200 ms Forms timer and keeps their
 * text, Find fetches a named control, and WaitUntil polls a condition while pumping messages. The
 * timer ticks only while this thread pumps messages, for example inside a modal box's loop or
 * DoEvents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SockMServer.Tests {
	/// <summary>テストの間に開いたモーダルのメッセージボックスを閉じ、その本文を集める</summary>
	sealed class MessageBoxCloser : IDisposable {
		internal readonly List<string> texts = new List<string>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		internal MessageBoxCloser() {
			timer.Interval = 200;
			timer.Tick += delegate {
				// ToList copies the list first, because closing a form changes OpenForms during
				// the loop.
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
					// Monoのメッセージボックスは MessageBoxForm で、本文は msgbox_text に持つ
					if (form.GetType().Name != "MessageBoxForm") continue;
					FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					texts.Add((string)field.GetValue(form));
					form.Close();
				}
			};
			timer.Start();
		}

		public void Dispose() { timer.Dispose(); }
	}

	static class FormHelper {
		internal static T Find<T>(Control parent, string name) where T : Control {
			// Searches all descendants and takes the first match; if nothing matches, this throws.
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>メッセージを処理しながら、条件が満たされるか10秒経つまで待つ</summary>
		internal static bool WaitUntil(Func<bool> condition) {
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!condition()) {
				if (DateTime.Now > end) return false;
				Application.DoEvents();
				Thread.Sleep(50);
			}
			return true;
		}
	}
}
