using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace afs
{
	/// <summary>
	/// A TCP session that exchanges objects written with BinaryFormatter. What arrives is read on
	/// a background thread and queued; the hooked window is then told, so that it takes the
	/// queue on its own thread. When the connection ends, a null object is queued.
	/// </summary>
	public class NetTCPSessionControllableSSL : IDisposable
	{
		private readonly object mLock = new object();
		private readonly ConcurrentQueue<object> mReceived = new ConcurrentQueue<object>();
		private TcpClient mClient;
		private NetworkStream mStream;
		private HWND__ mHook;
		private uint mHookMsg;

		/// <summary>Connects; false when the host does not answer.</summary>
		public bool Open(string host, int port)
		{
			Close();
			var client = new TcpClient();
			try
			{
				client.Connect(host, port);
			}
			catch (SocketException)
			{
				client.Close();
				return false;
			}
			lock (mLock)
			{
				mClient = client;
				mStream = client.GetStream();
			}
			NetworkStream stream = mStream;
			new Thread(() => xRead(client, stream)) { IsBackground = true, Name = "SAF reader" }.Start();
			return true;
		}

		public void Close()
		{
			lock (mLock)
			{
				mClient?.Close();
				mClient = null;
				mStream = null;
			}
		}

		/// <summary>Writes one object; false when the session is closed or the write fails.</summary>
		protected bool xWrite(object message)
		{
			lock (mLock)
			{
				if (mStream == null)
					return false;
				try
				{
					new BinaryFormatter().Serialize(mStream, message);
					return true;
				}
				catch (IOException)
				{
					return false;
				}
			}
		}

		private void xRead(TcpClient client, NetworkStream stream)
		{
			var formatter = new BinaryFormatter();
			try
			{
				while (true)
					xReceived(formatter.Deserialize(stream));
			}
			catch (Exception)
			{
				// The connection ended or what came was no object; either way the session is over.
			}
			lock (mLock)
			{
				if (mClient != client)
					return;
				mClient.Close();
				mClient = null;
				mStream = null;
			}
			xReceived(null);
		}

		private void xReceived(object message)
		{
			mReceived.Enqueue(message);
			HWND__ hook;
			uint msg;
			lock (mLock)
			{
				hook = mHook;
				msg = mHookMsg;
			}
			hook?.PostMessage(msg);
		}

		/// <summary>Takes the next object received; false when none is waiting.</summary>
		public bool TryReceive(out object message)
		{
			return mReceived.TryDequeue(out message);
		}

		public void SetHookModeOn(HWND__ hWnd, uint msg)
		{
			lock (mLock)
			{
				mHook = hWnd;
				mHookMsg = msg;
			}
		}

		public void SetHookModeOff()
		{
			lock (mLock)
				mHook = null;
		}

		/// <summary>Drops what has arrived and is not yet taken.</summary>
		public void CancelAllRequests()
		{
			while (mReceived.TryDequeue(out object _))
			{
			}
		}

		public void Dispose()
		{
			SetHookModeOff();
			Close();
		}
	}
}
