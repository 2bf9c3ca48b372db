using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Startup;
using TelsaRel;
using Transport.Chat.Server;
using VODM631713.VODM324719.VODM487552;
using VODM631713.VODM692145;
using VODM631713.VODM895526.VODM340252;
using Xunit;

namespace Security.Tests
{
	public class ChatTests
	{
		/// <summary>A chat client on the runtime's client side; writes down the service's calls back.</summary>
		private sealed class ChatClient : ISCC_ChatClient, IDisposable
		{
			public readonly List<string> Calls = new List<string>();
			public readonly ScsServiceClient<ISRV_ChatService> Connection;

			public ChatClient(int port)
			{
				Connection = new ScsServiceClient<ISRV_ChatService>(new ScsTcpEndPoint("127.0.0.1", port), this);
				Connection.Connect();
			}

			public ISRV_ChatService Service => Connection.ServiceProxy;

			private void Note(string call) { lock (Calls) Calls.Add(call); }
			public void WriteLog(int a) => Note("log " + a);
			public void WriteCommand(int a) => Note("command " + a);
			public void CreateChatRoom(int a, ChatRoomItem room) => Note("room " + room.Name + " " + string.Join(",", room.Members.Select(m => m.NickName)));
			public void UserChangeStatus(int a, CSRL_UserInfo user) => Note("user " + user.NickName + " " + user.Status);
			public void SendMessageToRoom(int a, string roomId, ChatMessage message) =>
				Note("message " + roomId.Split('_')[0] + (message == null ? "" : " " + message.Sender.NickName + ": " + message.Text));
			public void Dispose() => Connection.Dispose();
		}

		/// <summary>Runs <paramref name="body"/> with the chat service on a free loopback port and two connected clients.</summary>
		private static void WithTwoClients(Action<ChatServerHost, ChatClient, ChatClient> body)
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var host = new ChatServerHost();
			host.Start("127.0.0.1", port);
			try
			{
				using (var first = new ChatClient(port))
				using (var second = new ChatClient(port))
					body(host, first, second);
			}
			finally
			{
				host.Stop();
			}
		}

		private static string[] Nicks(ChatServerHost host) => host.Service.UserList.Select(u => u.NickName).ToArray();

		[Fact]
		public void TwoClientsChatThroughTheServiceOnLoopback()
		{
			WithTwoClients((host, alice, bob) =>
			{
				alice.Service.MSRV_Login(0, new CSRL_UserInfo { NickName = "alice" });
				bob.Service.MSRV_Login(0, new CSRL_UserInfo { NickName = "bob" });
				Assert.Equal(new[] { "alice", "bob" }, Nicks(host));
				Assert.Contains("user bob OnLine", alice.Calls);
				Assert.Contains("user alice OnLine", bob.Calls);

				alice.Service.MSRV_CreateChatRoom(0, "alice, bob", "lobby");
				Assert.Contains("room lobby alice,bob", bob.Calls);
				alice.Service.MSRV_SendMessageToRoom(0, "lobby", new ChatMessage(1, null, "hi", 0, 0, "alice", "lobby"));
				Assert.Contains("message lobby alice: hi", bob.Calls);

				bob.Service.MSRV_ChangeStatus(0, UserStatus.OffLine);
				Assert.Contains("user bob OffLine", alice.Calls);

				alice.Service.MSRV_Logout(0);
				Assert.Contains("user alice OffLine", bob.Calls);

				var changed = new ManualResetEventSlim();
				host.Service.UserListChanged += (s, e) => changed.Set();
				bob.Connection.Disconnect();
				Assert.True(changed.Wait(5000));
				Assert.Equal(new[] { "alice" }, Nicks(host));
			});
		}

		[Fact]
		public void ServiceRefusesANickInUse()
		{
			WithTwoClients((host, alice, other) =>
			{
				alice.Service.MSRV_Login(0, new CSRL_UserInfo { NickName = "alice" });
				Assert.Throws<NickInUseException>(() => other.Service.MSRV_Login(0, new CSRL_UserInfo { NickName = "alice" }));
				Assert.Equal(new[] { "alice" }, Nicks(host));
			});
		}

		[Fact]
		public void AUserLogsInAgainAfterLoggingOut()
		{
			WithTwoClients((host, alice, bob) =>
			{
				alice.Service.MSRV_Login(0, new CSRL_UserInfo { NickName = "alice" });
				alice.Service.MSRV_Logout(0);
				alice.Service.MSRV_Login(0, new CSRL_UserInfo { NickName = "alice" });
				Assert.Equal(UserStatus.OnLine, Assert.Single(host.Service.UserList).Status);
			});
		}

		[Fact]
		public void MainWindowMenuStartsAndStopsTheChatService()
		{
			using (var window = new MainWindow())
			{
				var item = window.WindowsMenu.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Chat service");
				item.PerformClick();
				using (var client = new ScsServiceClient<ISRV_ChatService>(new ScsTcpEndPoint(ChatServerHost.Address, ChatServerHost.Port), null))
				{
					client.Connect();
				}
				item.PerformClick();
				Assert.Throws<SocketException>(() => new TcpClient(ChatServerHost.Address, ChatServerHost.Port));
			}
		}

		[Fact]
		public void ChatMessageLinesEscapeAndRestoreLineBreaks()
		{
			var message = new ChatMessage(1, Encoding.Default.GetBytes("a.txt"), "a\r\nb", 0, 0, "bob", "lobby");
			Assert.Equal("<bob>a`r`nb<file: a.txt>", message.ToString());
			Assert.Equal("a`r`nb", message.Text);

			Assert.Equal("", message.DisplayIncomeText());
			Assert.Equal("a\r\nb", message.Text);

			var line = message.ToStringWithTime();
			Assert.StartsWith("[", line);
			Assert.EndsWith("] <bob>a`r`nb<file: a.txt>", line);
			Assert.Equal("x --> [PRIVATE: lobby]", new ChatMessage(2, null, "x", 3, 0, "bob", "lobby").ToString());
		}

		[Fact]
		public void MessageQueueHandsOutEachMessageOnce()
		{
			var queue = new ServerChatService.MessageQueue();
			var first = new ChatMessage(1, null, "a", 0, 0, "bob", "lobby") { Sender = new CSRL_UserInfo { NickName = "bob" } };
			var second = new ChatMessage(2, null, "b", 0, 0, "bob", "lobby") { Sender = first.Sender };
			queue.Enqueue(first);
			queue.Enqueue(second);
			Assert.Equal(2, queue.Count());
			Assert.Same(first, queue.Dequeue());
			Assert.Same(second, queue.Dequeue());
			Assert.Null(queue.Dequeue());
		}
	}
}
