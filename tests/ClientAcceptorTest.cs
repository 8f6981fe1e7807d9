/*
 * Runs a real ClientAcceptor and ViewMain on loopback in front of an echo server. The tests check
 * that relayed bytes come back, that the grid lists each live client by address, and that clients
 * which close, reset or cannot reach the destination leave the list.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static SockMServer.Tests.FormHelper;

namespace SockMServer.Tests {
	/// <summary>接続中のクライアントの一覧と中継</summary>
	[Apartment(ApartmentState.STA)]
	public class ClientAcceptorTest {
		/// <summary>
		/// Lets the OS pick a free port, then releases it so the caller can bind it.
		/// </summary>
		static int FreePort() {
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>接続先アプリケーションの代わりに、受け取ったバイトをそのまま返す</summary>
		static int StartEcho() {
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			new Thread(() => {
				while (true) {
					Socket sock = listener.AcceptSocket();
					new Thread(() => {
						byte[] buffer = new byte[1024];
						int length;
						while ((length = sock.Receive(buffer)) > 0) sock.Send(buffer, length, SocketFlags.None);
						sock.Close();
					}) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		static ViewMain StartServer(int toPort, out int fromPort) {
			// 30000 is the smallest timeout ConfigTest shows Check accepting; Check itself is not
			// called here.
			Config config = new Config { fromPort = FreePort(), toAddr = "127.0.0.1", toPort = toPort, closeDetectionTimeout = 30000 };
			ClientListModel clientList = new ClientListModel();
			new ClientAcceptor(config, clientList).Start();
			ViewMain view = new ViewMain(clientList);
			// Showing the form creates the window handle, which UpdateDgv waits for before filling
			// the grid.
			view.Show();
			fromPort = config.fromPort;
			return view;
		}

		static string Echo(TcpClient client, string text) {
			byte[] sent = Encoding.ASCII.GetBytes(text);
			client.GetStream().Write(sent, 0, sent.Length);
			byte[] received = new byte[sent.Length];
			int length = 0;
			while (length < received.Length) length += client.GetStream().Read(received, length, received.Length - length);
			return Encoding.ASCII.GetString(received);
		}

		[Test]
		public void ClientsAreListedRelayedAndRemoved() {
			int fromPort;
			using (ViewMain view = StartServer(StartEcho(), out fromPort)) {
				DataGridView grid = Find<DataGridView>(view, "dgvClient");
				TcpClient client1 = new TcpClient("127.0.0.1", fromPort);
				// 接続してすぐ切断(RST)するクライアントは一覧に残らず、サーバーも止まらない
				TcpClient reset = new TcpClient("127.0.0.1", fromPort);
				// Linger on with a zero timeout makes Close reset the connection instead of
				// closing it normally.
				reset.LingerState = new LingerOption(true, 0);
				reset.Close();
				TcpClient client2 = new TcpClient("127.0.0.1", fromPort);
				Assert.That(Echo(client1, "hello1"), Is.EqualTo("hello1"));
				Assert.That(Echo(client2, "hello2"), Is.EqualTo("hello2"));

				// Two rows means the reset client is gone and both live ones are listed; the wait
				// covers the one-second refresh.
				Assert.That(WaitUntil(() => grid.Rows.Count == 2), Is.True);
				// Cells[1] is the address column.
				foreach (DataGridViewRow row in grid.Rows) Assert.That(row.Cells[1].Value, Is.EqualTo("127.0.0.1"));

				client1.Close();
				Assert.That(WaitUntil(() => grid.Rows.Count == 1), Is.True);
				Assert.That(Echo(client2, "still"), Is.EqualTo("still"));
				client2.Close();
			}
		}

		[Test]
		public void ClientIsClosedWhenDestinationIsDown() {
			int fromPort;
			// Nothing listens on this port, so the onward connect fails and Relay closes the
			// client.
			using (ViewMain view = StartServer(FreePort(), out fromPort)) {
				TcpClient client = new TcpClient("127.0.0.1", fromPort);
				client.ReceiveTimeout = 10000;
				try {
					Assert.That(client.GetStream().Read(new byte[1], 0, 1), Is.EqualTo(0));
				} catch (IOException) {
					// 接続のリセットも、閉じられたことを示す
				}
				// 一覧の更新は1秒ごとなので、閉じた後の更新を待ってから確かめる
				DataGridView grid = Find<DataGridView>(view, "dgvClient");
				// 2.5 s spans at least two one-second refreshes after the close.
				DateTime end = DateTime.Now.AddSeconds(2.5);
				WaitUntil(() => DateTime.Now > end);
				Assert.That(grid.Rows.Count, Is.EqualTo(0));
			}
		}
	}
}
