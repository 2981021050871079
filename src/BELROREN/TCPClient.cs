// TCP framing between the client and the game server (both directions, one TCP stream):
//   frame = 4-byte big-endian unsigned length N, then N bytes of one protobuf message body.
//   Every message carries its ids as protobuf fields 1 (id1, PacketID) and 2 (id2, PacketID2),
//   varints; the receiver reads them from the body to choose the handler, and hands the whole
//   body (ids included) to it. No other header, no compression, no cipher: _rc4Key and _msgIndex
//   are kept for the session but not put on the wire.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// A handler of one received message: it reads the body from the stream itself.
	/// </summary>
	public delegate void HandleMsgCallback(MemoryStream ms);

	/// <summary>
	/// The handlers registered per (id1, id2); several per pair run in registration order.
	/// </summary>
	public class MsgDispatcher
	{
		private Dictionary<int, HandleMsgCallback> _handlers = new Dictionary<int, HandleMsgCallback>();

		private static int Key(int id1, int id2)
		{
			return (id1 << 16) | (id2 & 0xFFFF);
		}

		public void Register(PacketID id1, PacketID2 id2, HandleMsgCallback handler)
		{
			this.Register_int((int)id1, (int)id2, handler);
		}

		public void Register_int(int id1, int id2, HandleMsgCallback handler)
		{
			HandleMsgCallback old;
			this._handlers.TryGetValue(Key(id1, id2), out old);
			this._handlers[Key(id1, id2)] = (HandleMsgCallback)Delegate.Combine(old, handler);
		}

		public void Unregister(PacketID id1, PacketID2 id2, HandleMsgCallback handler)
		{
			this.Unregister_int((int)id1, (int)id2, handler);
		}

		public void Unregister_int(int id1, int id2, HandleMsgCallback handler)
		{
			HandleMsgCallback old;
			if (this._handlers.TryGetValue(Key(id1, id2), out old))
			{
				HandleMsgCallback rest = (HandleMsgCallback)Delegate.Remove(old, handler);
				if (rest == null)
				{
					this._handlers.Remove(Key(id1, id2));
				}
				else
				{
					this._handlers[Key(id1, id2)] = rest;
				}
			}
		}

		/// <summary>
		/// Runs each handler of the pair on its own stream over the body; false when none is registered.
		/// </summary>
		public bool Dispatch(int id1, int id2, byte[] body)
		{
			HandleMsgCallback handlers;
			if (!this._handlers.TryGetValue(Key(id1, id2), out handlers))
			{
				return false;
			}
			// Each handler on its own, as ClientMsgDispatcher does: one that throws is logged and the rest still run.
			foreach (Delegate d in handlers.GetInvocationList())
			{
				try
				{
					((HandleMsgCallback)d)(new MemoryStream(body, false));
				}
				catch (Exception e)
				{
					Debugger.LogError(e);
				}
			}
			return true;
		}
	}

	/// <summary>
	/// The sending side of the connection: serializes a message and writes it as one frame.
	/// </summary>
	public class PBChannel
	{
		public byte[] _rc4Key;

		public ushort _msgIndex;

		private TCPClient _client;

		public PBChannel(TCPClient client)
		{
			this._client = client;
		}

		public void Send<T>(T msg)
		{
			MemoryStream ms = new MemoryStream();
			ms.Position = 4;
			Serializer.Serialize<T>(ms, msg);
			byte[] frame = ms.ToArray();
			int len = frame.Length - 4;
			frame[0] = (byte)(len >> 24);
			frame[1] = (byte)(len >> 16);
			frame[2] = (byte)(len >> 8);
			frame[3] = (byte)len;
			if (this._client.Write(frame))
			{
				this._msgIndex++;
			}
		}
	}

	/// <summary>
	/// The game's connection to its server: connects, sends through Channel, reads frames on its
	/// own thread and, when Run is called on the main thread, hands each to the Dispatcher.
	/// </summary>
	public class TCPClient
	{
		private TcpClient _socket;

		private NetworkStream _stream;

		private Thread _reader;

		private volatile bool _connected;

		private object _lock = new object();

		private Queue<KeyValuePair<long, byte[]>> _received = new Queue<KeyValuePair<long, byte[]>>();

		private MsgDispatcher _dispatcher = new MsgDispatcher();

		private PBChannel _channel;

		public TCPClient()
		{
			this._channel = new PBChannel(this);
		}

		public MsgDispatcher Dispatcher
		{
			get { return this._dispatcher; }
		}

		public PBChannel Channel
		{
			get { return this._channel; }
		}

		public bool Connected
		{
			get { return this._connected; }
		}

		/// <summary>
		/// Connects to the given server (closing any earlier connection) and starts reading; a failure throws.
		/// </summary>
		public void Connect(string host, int port)
		{
			this.Close();
			TcpClient socket = new TcpClient();
			socket.NoDelay = true;
			socket.Connect(host, port);
			this._socket = socket;
			this._stream = socket.GetStream();
			this._connected = true;
			this._reader = new Thread(new ParameterizedThreadStart(this.ReadLoop));
			this._reader.IsBackground = true;
			this._reader.Start(this._stream);
		}

		/// <summary>
		/// Drops the connection and any received frames not yet dispatched.
		/// </summary>
		public void Close()
		{
			this._connected = false;
			if (this._socket != null)
			{
				this._socket.Close();
				this._socket = null;
				this._stream = null;
			}
			lock (this._lock)
			{
				this._received.Clear();
			}
		}

		internal bool Write(byte[] frame)
		{
			NetworkStream stream = this._stream;
			if (!this._connected || stream == null)
			{
				return false;
			}
			try
			{
				stream.Write(frame, 0, frame.Length);
				return true;
			}
			catch (Exception)
			{
				this._connected = false;
				return false;
			}
		}

		/// <summary>
		/// Main-thread tick: dispatches every frame received since the last call.
		/// </summary>
		public void Run()
		{
			while (true)
			{
				KeyValuePair<long, byte[]> msg;
				lock (this._lock)
				{
					if (this._received.Count == 0)
					{
						return;
					}
					msg = this._received.Dequeue();
				}
				this._dispatcher.Dispatch((int)(msg.Key >> 32), (int)msg.Key, msg.Value);
			}
		}

		private void ReadLoop(object state)
		{
			NetworkStream stream = (NetworkStream)state;
			byte[] head = new byte[4];
			try
			{
				while (ReadFull(stream, head, 4))
				{
					int len = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
					byte[] body = new byte[len];
					if (!ReadFull(stream, body, len))
					{
						break;
					}
					int id1, id2;
					ReadIds(body, out id1, out id2);
					lock (this._lock)
					{
						if (stream != this._stream)
						{
							return;
						}
						this._received.Enqueue(new KeyValuePair<long, byte[]>(((long)id1 << 32) | (uint)id2, body));
					}
				}
			}
			catch (Exception)
			{
			}
			if (stream == this._stream)
			{
				this._connected = false;
			}
		}

		private static bool ReadFull(NetworkStream stream, byte[] buf, int count)
		{
			int got = 0;
			while (got < count)
			{
				int n = stream.Read(buf, got, count - got);
				if (n <= 0)
				{
					return false;
				}
				got += n;
			}
			return true;
		}

		/// <summary>
		/// Reads the varint fields 1 and 2 of a protobuf body, skipping any other field.
		/// </summary>
		private static void ReadIds(byte[] body, out int id1, out int id2)
		{
			id1 = 0;
			id2 = 0;
			int pos = 0;
			while (pos < body.Length)
			{
				ulong key = ReadVarint(body, ref pos);
				int wire = (int)(key & 7);
				ulong field = key >> 3;
				if (wire == 0)
				{
					ulong v = ReadVarint(body, ref pos);
					if (field == 1)
					{
						id1 = (int)v;
					}
					else if (field == 2)
					{
						id2 = (int)v;
					}
				}
				else if (wire == 1)
				{
					pos += 8;
				}
				else if (wire == 2)
				{
					int length = (int)ReadVarint(body, ref pos);
					pos += length;
				}
				else if (wire == 5)
				{
					pos += 4;
				}
				else
				{
					return;
				}
			}
		}

		private static ulong ReadVarint(byte[] buf, ref int pos)
		{
			ulong v = 0;
			int shift = 0;
			while (pos < buf.Length)
			{
				byte b = buf[pos++];
				v |= (ulong)(b & 0x7F) << shift;
				if ((b & 0x80) == 0)
				{
					break;
				}
				shift += 7;
			}
			return v;
		}
	}
}
