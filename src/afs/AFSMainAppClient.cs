using System;

namespace afs
{
	/// <summary>
	/// The client of the server's admin service: each request carries an id, an action and a
	/// payload, each reply the id of its request, whether it succeeded, the error text and a
	/// payload.
	/// </summary>
	public class AFSMainAppClient : NetTCPSessionControllableSSL
	{
		[Serializable]
		public class Request
		{
			public uint ID;
			public SAFClientMainGUI.SAFACTION Action;
			public object Payload;
		}

		[Serializable]
		public class Reply
		{
			public uint ID;
			public bool Success;
			public string Error = "";
			public object Payload;
		}

		private uint mLastID;

		/// <summary>Sends a request; its id, or 0 when it could not be sent.</summary>
		public uint Send(SAFClientMainGUI.SAFACTION action, object payload)
		{
			uint id = ++mLastID == 0 ? ++mLastID : mLastID;
			return xWrite(new Request { ID = id, Action = action, Payload = payload }) ? id : 0;
		}

		/// <summary>Takes the next reply; a null reply means the connection ended.</summary>
		public bool TryReceiveReply(out Reply reply)
		{
			bool received = TryReceive(out object message);
			reply = message as Reply;
			return received;
		}
	}
}
