/*
 * Tracks connected clients as two index-aligned lists, one of ids and one of display rows holding
 * the connect time and remote IP address, guarded by a lock on idList. When Add or Remove has
 * flagged a change, the rows are copied into a DataGridView on the GUI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net;
using log4net;
using Kf.Lib;

namespace SockMServer
{
	/// <summary>クライアントのリストを格納するモデル</summary>
	class ClientListModel
	{
		readonly List<long> idList = new List<long>();
		readonly List<object[]> objList = new List<object[]>();

		internal ClientListModel() { }

		internal void Add(long id, Socket sock) {
			lock (idList) {
				// Duplicate ids are ignored, so each id has at most one row.
				if (idList.Contains(id)) return;
				string time = Kf.Lib.DateTimeUtil.ToStringShortYMDHM(DateTime.Now);
				string addr = ((IPEndPoint)sock.RemoteEndPoint).Address.ToString();
				idList.Add(id);
				objList.Add(new object[] { time, addr });

				updated = true;
			}
		}
		internal void Remove(long id) {
			lock (idList) {
				int index = idList.IndexOf(id);
				if (index == -1) return;
				idList.RemoveAt(index);
				objList.RemoveAt(index);
				updated = true;
			}
		}

		bool updated = false;
		/// <summary>DataGridViewに値をセットする</summary>
		/// <param name="dgv">セットするGridView</param>
		internal void SetDgv(Form form, DataGridView dgv) {
			// Nothing is redrawn unless Add or Remove has changed the lists.
			if (!updated) return;

			ViewUtil.InvokeInGuiThread(form, (Action)delegate {
				dgv.SuspendLayout();
				dgv.Rows.Clear();
				lock (idList) foreach (object[] obj in objList) dgv.Rows.Add(obj);
				dgv.ResumeLayout();
				dgv.ClearSelection();
			});
		}
	}
}
