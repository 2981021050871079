// Stand-in for the game's server: listens on 127.0.0.1:<port> and speaks TCPClient's framing
// (4-byte big-endian length, then one protobuf body whose fields 1 and 2 are PacketID and PacketID2).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;

namespace GameServer
{
	[ProtoContract]
	public class Head
	{
		[ProtoMember(1)]
		public int id1;

		[ProtoMember(2)]
		public int id2;
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			int port;
			if (args.Length == 1 && args[0] == "--write-tables")
			{
				return Tables.WriteLocal(Path.Combine("Data", "Install", "Data"));
			}
			if (args.Length != 1 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: GameServer <port> | --write-tables");
				return 2;
			}
			State state = Saved.Load(Path.Combine("GameServerData", "accounts.json"));
			if (!string.IsNullOrEmpty(Web.Setting("gamemsgurl")))
			{
				Web.State = state;
				Web.Start(Web.Root(Web.Setting("gamemsgurl")));
			}
			Accept(Start(port), state);
			return 0;
		}

		/// <summary>Listens on 127.0.0.1:port; port 0 takes a free one, which the listener's LocalEndpoint tells.</summary>
		public static TcpListener Start(int port)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("GameServer listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			return listener;
		}

		/// <summary>Serves each client that connects, on a thread of its own, with the one state; never returns.</summary>
		public static void Accept(TcpListener listener, State state)
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				Thread t = new Thread(() => Serve(client, new Session(state)));
				t.IsBackground = true;
				t.Start();
			}
		}

		private static void Serve(TcpClient client, Session session)
		{
			Console.WriteLine("client connected");
			using (client)
			{
				NetworkStream stream = client.GetStream();
				Rooms.Live(session, stream);
				byte[] head = new byte[4];
				try
				{
					while (ReadFull(stream, head))
					{
						byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
						if (!ReadFull(stream, body))
						{
							break;
						}
						Head ids = Serializer.Deserialize<Head>(new MemoryStream(body));
						object res = session.Answer(ids.id1, ids.id2, body);
						if (res != null)
						{
							Rooms.Write(stream, res);
						}
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("connection dropped: " + e.Message);
				}
			}
			Rooms.Live(session, null);
			Roles.Left(session);
			Console.WriteLine("client disconnected");
		}

		private static bool ReadFull(NetworkStream stream, byte[] buf)
		{
			int got = 0;
			while (got < buf.Length)
			{
				int n = stream.Read(buf, got, buf.Length - got);
				if (n <= 0)
				{
					return false;
				}
				got += n;
			}
			return true;
		}
	}
}
