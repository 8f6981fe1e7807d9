/*
 * Accepts TCP connections on config.fromPort and relays each one to config.toAddr:toPort. Start
 * begins listening and runs a background accept thread, which gives every socket the next id and
 * its own Relay thread. Relay lists the client in the shared ClientListModel, turns on keepalive,
 * connects onward and runs one Copy per direction, one of them on a new thread. Whichever
 * direction ends first closes both sockets, which stops the other Copy, and Relay's finally
 * removes the id from the list.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SockMServer {
	/// <summary>クライアントの接続を受け付け、接続先アプリケーションへ中継する</summary>
	class ClientAcceptor {
		readonly Config config;
		readonly ClientListModel clientList;
		readonly TcpListener listener;
		long lastId = 0;

		internal ClientAcceptor(Config config, ClientListModel clientList) {
			this.config = config;
			this.clientList = clientList;
			listener = new TcpListener(IPAddress.Any, config.fromPort);
		}

		internal void Start() {
			listener.Start();
			StartThread("Accept", Accept);
		}

		static void StartThread(string name, ThreadStart start) {
			Thread thread = new Thread(start);
			thread.Name = name;
			thread.IsBackground = true;
			thread.Start();
		}

		void Accept() {
			while (true) {
				Socket client = listener.AcceptSocket();
				long id = Interlocked.Increment(ref lastId);
				// id and client are declared inside the loop, so each lambda captures its own
				// pair.
				StartThread("Client" + id, () => Relay(id, client));
			}
		}

		/// <summary>クライアントと接続先アプリケーションの間でデータを中継する</summary>
		void Relay(long id, Socket client) {
			TcpClient dest = null;
			try {
				clientList.Add(id, client);
				// closeDetectionTimeoutミリ秒無通信のとき、キープアライブでクライアントの切断を検出する
				byte[] keepAlive = new byte[12];
				// The tcp_keepalive layout is three 4-byte ints: the on flag 1, the idle
				// milliseconds before the first probe, then 1000 ms between probes.
				BitConverter.GetBytes(1).CopyTo(keepAlive, 0);
				BitConverter.GetBytes(config.closeDetectionTimeout).CopyTo(keepAlive, 4);
				BitConverter.GetBytes(1000).CopyTo(keepAlive, 8);
				client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
				client.IOControl(IOControlCode.KeepAliveValues, keepAlive, null);

				dest = new TcpClient(config.toAddr, config.toPort);
				Socket destSocket = dest.Client;
				StartThread("Dest" + id, () => Copy(destSocket, client));
				Copy(client, destSocket);
			} catch (SocketException) {
				// 接続直後に切断されたとき、接続先アプリケーションに接続できないときは、クライアントを閉じる
			} finally {
				client.Close();
				if (dest != null) dest.Close();
				clientList.Remove(id);
			}
		}

		/// <summary>fromから受け取ったデータをtoへ送る。どちらかが閉じたら両方閉じる</summary>
		static void Copy(Socket from, Socket to) {
			byte[] buffer = new byte[8192];
			try {
				int length;
				while ((length = from.Receive(buffer)) > 0) {
					to.Send(buffer, length, SocketFlags.None);
				}
			} catch (SocketException) {
			} catch (ObjectDisposedException) {
			}
			from.Close();
			to.Close();
		}
	}
}
