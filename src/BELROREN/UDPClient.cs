// The room's UDP link (sing audio and delay probes): one datagram is one message, no framing.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace BELROREN
{
	/// <summary>
	/// Sends datagrams to the address the server gave, and hands each one received to
	/// MH_Room/MA_RcvUdpBuffer as (buffer, length) on the main thread.
	/// </summary>
	public class UDPClient
	{
		private UdpClient _socket;

		private Thread _receiver;

		private Queue<byte[]> _received = new Queue<byte[]>();

		private UDPReceivePump _pump;

		/// <summary>
		/// Binds a local port to the given server (closing any earlier link) and starts receiving.
		/// </summary>
		public void Connect(string ip, int port)
		{
			this.StopReceive();
			UdpClient socket = new UdpClient();
			socket.Connect(ip, port);
			this._socket = socket;
			this._pump = new GameObject("UDPClient").AddComponent<UDPReceivePump>();
			this._pump.client = this;
			UnityEngine.Object.DontDestroyOnLoad(this._pump.gameObject);
			this._receiver = new Thread(new ParameterizedThreadStart(this.ReceiveLoop));
			this._receiver.IsBackground = true;
			this._receiver.Start(socket);
		}

		/// <summary>
		/// Sends the first length bytes of buffer as one datagram; before Connect it does nothing.
		/// </summary>
		public void Send(byte[] buffer, int length)
		{
			UdpClient socket = this._socket;
			if (socket == null)
			{
				return;
			}
			try
			{
				socket.Send(buffer, length);
			}
			catch (SocketException e)
			{
				Debugger.LogError(e.ToString());
			}
		}

		/// <summary>
		/// Closes the link and drops the datagrams not yet handed on.
		/// </summary>
		public void StopReceive()
		{
			lock (this._received)
			{
				if (this._socket != null)
				{
					this._socket.Close();
					this._socket = null;
				}
				this._received.Clear();
			}
			if (this._pump != null)
			{
				UnityEngine.Object.Destroy(this._pump.gameObject);
				this._pump = null;
			}
		}

		/// <summary>
		/// Main-thread tick: hands on every datagram received since the last call.
		/// </summary>
		internal void Run()
		{
			while (true)
			{
				byte[] data;
				lock (this._received)
				{
					if (this._received.Count == 0)
					{
						return;
					}
					data = this._received.Dequeue();
				}
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, new object[] { data, data.Length });
			}
		}

		private void ReceiveLoop(object state)
		{
			UdpClient socket = (UdpClient)state;
			IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
			try
			{
				while (true)
				{
					byte[] data = socket.Receive(ref from);
					lock (this._received)
					{
						if (socket != this._socket)
						{
							return;
						}
						this._received.Enqueue(data);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>Runs its UDPClient's main-thread tick every frame.</summary>
	public class UDPReceivePump : MonoBehaviour
	{
		public UDPClient client;

		private void Update()
		{
			this.client.Run();
		}
	}
}
