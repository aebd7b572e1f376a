using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using afs;
using ACTION = afs.SAFClientMainGUI.SAFACTION;
using Reply = afs.AFSMainAppClient.Reply;
using Request = afs.AFSMainAppClient.Request;

namespace AFSServer
{
	/// <summary>
	/// The stand-in's admin service: one thread per admin connection reads requests and writes
	/// replies; the first request of a connection must be a login with the admin user and
	/// password of the admin settings. All state is shared under one lock.
	/// </summary>
	public partial class AdminService
	{
		private readonly object mLock = new object();
		private readonly string mDataFile;
		private TcpListener mAdminListener;

		public AdminService(string dataFile)
		{
			mDataFile = dataFile;
			xLoadAccounts();
			xLog(LOG_APPLICATION, null, "start", "stand-in started", "");
		}

		public ManualResetEvent Terminated { get; } = new ManualResetEvent(false);

		public int AdminPort { get; private set; }

		public void Start(int adminPort)
		{
			mAdminListener = new TcpListener(IPAddress.Loopback, adminPort);
			mAdminListener.Start();
			AdminPort = ((IPEndPoint)mAdminListener.LocalEndpoint).Port;
			new Thread(() => xAcceptLoop(mAdminListener, client => new Connection(this, client).Run())) { IsBackground = true, Name = "admin accept" }.Start();
			lock (mLock)
				if (mAdmin.autoActivate)
					xActivate();
		}

		/// <summary>Stops listening and ends every session.</summary>
		public void Stop()
		{
			mAdminListener.Stop();
			lock (mLock)
				xDeactivate();
			Terminated.Set();
		}

		/// <summary>
		/// Serves each connection the listener accepts, on a thread of its own, until the listener
		/// stops. It polls rather than blocking in accept, which on Linux would keep a stopped
		/// listener's port open.
		/// </summary>
		private static void xAcceptLoop(TcpListener listener, Action<TcpClient> serve)
		{
			try
			{
				while (true)
				{
					if (!listener.Pending())
					{
						Thread.Sleep(20);
						continue;
					}
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => serve(client)) { IsBackground = true, Name = "connection" }.Start();
				}
			}
			catch (InvalidOperationException)
			{
				// Pending throws once the listener has stopped.
			}
			catch (SocketException)
			{
			}
		}

		/// <summary>One admin connection: its login, the updates it sent and not yet committed, the results of its last queries.</summary>
		private class Connection
		{
			private readonly AdminService mService;
			private readonly TcpClient mClient;

			public Connection(AdminService service, TcpClient client)
			{
				mService = service;
				mClient = client;
			}

			public bool LoggedIn;
			public bool Close;
			public readonly Dictionary<ACTION, object> Pending = new Dictionary<ACTION, object>();
			public readonly Dictionary<ACTION, object> Results = new Dictionary<ACTION, object>();

			public string RemoteIP => ((IPEndPoint)mClient.Client.RemoteEndPoint).Address.ToString();

			public void Run()
			{
				var formatter = new BinaryFormatter();
				using (mClient)
				using (NetworkStream stream = mClient.GetStream())
				{
					try
					{
						while (!Close)
						{
							var request = (Request)formatter.Deserialize(stream);
							Reply reply;
							try
							{
								lock (mService.mLock)
									reply = mService.xHandle(this, request);
							}
							catch (Exception ex)
							{
								reply = Fail(ex.Message);
							}
							reply.ID = request.ID;
							formatter.Serialize(stream, reply);
							stream.Flush();
							if (request.Action == ACTION.TERMINATE && reply.Success)
							{
								mClient.Client.Shutdown(SocketShutdown.Both);
								mService.Stop();
							}
						}
					}
					catch (Exception)
					{
						// The client went away or sent what is no request: the connection ends.
					}
				}
			}
		}

		private static Reply Ok(object payload = null)
		{
			return new Reply { Success = true, Payload = payload };
		}

		private static Reply Fail(string error)
		{
			return new Reply { Success = false, Error = error };
		}

		/// <summary>Answers one request from the state.</summary>
		private Reply xHandle(Connection connection, Request request)
		{
			ACTION action = request.Action;
			object payload = request.Payload;
			if (action == ACTION.CONNECTLOCAL || action == ACTION.CONNECTREMOTE)
				return xLogin(connection, payload as string[]);
			if (!connection.LoggedIn)
			{
				connection.Close = true;
				return Fail("Not logged in.");
			}
			switch (action)
			{
				case ACTION.DISCONNECT:
					connection.Close = true;
					return Ok();
				case ACTION.TERMINATE:
					xLog(LOG_APPLICATION, null, "terminate", "stand-in terminated by the admin", "");
					return Ok();
				case ACTION.ACTIVATE: return xActivate();
				case ACTION.DEACTIVATE: return xDeactivate();
				case ACTION.VERIFYUPDATEAVAILABLE:
				case ACTION.DOWNLOADUPDATEANDDISCONNECT: return Fail("No update is available.");
				case ACTION.RETRSTATUS: return Ok(xStatus());
				case ACTION.RETRLIVESESSIONS: return Ok(xLiveSessions());
				case ACTION.QUERYACTIVITY: return xQuery(connection, ACTION.QUERYACTIVITYRESULTS, xActivity((DataLogQuery)payload));
				case ACTION.QUERYOLDSESSIONS: return xQuery(connection, ACTION.QUERYOLDSESSIONSRESULTS, xOldSessions((DataLogQuery)payload));
				case ACTION.QUERYLOGSMAIN:
				case ACTION.QUERYLOGSUSERS: return xQuery(connection, ACTION.QUERYLOGSRESULTS, xLogs((EventLogQuery)payload));
				case ACTION.QUERYACTIVITYRESULTS:
				case ACTION.QUERYOLDSESSIONSRESULTS:
				case ACTION.QUERYLOGSRESULTS:
					return connection.Results.TryGetValue(action, out object results) ? Ok(results) : Fail("No query was made.");
				case ACTION.SESSIONSDISCONNECTUSERS: return xDisconnectSession(((EventLogSessionID)payload).id);
				case ACTION.SESSIONSDISCONNECTUSERSALL: return xDisconnectSession(null);
				case ACTION.SESSIONSSTOPTRANSFERS: return xStopTransfers(((EventLogSessionID)payload).id);
				case ACTION.SESSIONSSTOPTRANSFERSALL: return xStopTransfers(null);
				case ACTION.RETRADMIN: return Ok(mAdmin);
				case ACTION.RETRGEN: return Ok(mGeneral);
				case ACTION.RETRWA: return Ok(mWA);
				case ACTION.RETRMESSAGES: return Ok(new object[] { mMessages, xDefaultMessages() });
				case ACTION.UPDATEADMIN: return xHold(connection, ACTION.COMMITADMIN, payload, xCheckAdmin((AdminSettings)payload));
				case ACTION.UPDATEGEN: return xHold(connection, ACTION.COMMITGEN, payload, xCheckGeneral((GeneralSettings)payload));
				case ACTION.UPDATEWA: return xHold(connection, ACTION.COMMITWA, payload, xCheckWA((WASettings)payload));
				case ACTION.UPDATEMESSAGES: return xHold(connection, ACTION.COMMITMESSAGES, payload, xCheckMessages((FTPMessages)payload));
				case ACTION.COMMITADMIN:
				case ACTION.COMMITGEN:
				case ACTION.COMMITWA:
				case ACTION.COMMITMESSAGES:
				case ACTION.COMMITUSER:
				case ACTION.COMMITGROUP:
				case ACTION.COMMITSSLCERTCREATE:
				case ACTION.COMMITSSLCERTIMPORT:
				case ACTION.COMMITLICENSEKEYS:
					if (!connection.Pending.TryGetValue(action, out object held))
						return Fail("Nothing to commit.");
					connection.Pending.Remove(action);
					return xCommit(action, held);
				case ACTION.RETRUSERS: return Ok(xAccountPage(mUsers, (uint)payload));
				case ACTION.RETRGROUPS: return Ok(xAccountPage(mGroups, (uint)payload));
				case ACTION.RETRGROUPSALL: return Ok(xAccountPage(mGroups, 0));
				case ACTION.RETRUSER: return xAccount(mUsers, (string)payload);
				case ACTION.RETRGROUP: return xAccount(mGroups, (string)payload);
				case ACTION.CREATEUSER: return xHold(connection, ACTION.COMMITUSER, new object[] { null, payload }, xCheckAccount(mUsers, null, (AccountDetail)payload));
				case ACTION.CREATEGROUP: return xHold(connection, ACTION.COMMITGROUP, new object[] { null, payload }, xCheckAccount(mGroups, null, (AccountDetail)payload));
				case ACTION.UPDATEUSER: return xHold(connection, ACTION.COMMITUSER, payload, xCheckAccount(mUsers, (string)((object[])payload)[0], (AccountDetail)((object[])payload)[1]));
				case ACTION.UPDATEGROUP: return xHold(connection, ACTION.COMMITGROUP, payload, xCheckAccount(mGroups, (string)((object[])payload)[0], (AccountDetail)((object[])payload)[1]));
				case ACTION.DELETEUSER: return xDeleteAccount(mUsers, (string)payload);
				case ACTION.DELETEGROUP: return xDeleteAccount(mGroups, (string)payload);
				case ACTION.SAVEUSERS:
				case ACTION.SAVEGROUPS: return xSaveAccounts();
				case ACTION.RETRSSLCERTS: return Ok(xCertList());
				case ACTION.RETRSSLCERT: return xCert((string)payload);
				case ACTION.CREATESSLCERTCREATE: return xHold(connection, ACTION.COMMITSSLCERTCREATE, payload, xCheckCertCreate((NetSSLCertCreate)payload));
				case ACTION.CREATESSLCERTIMPORT: return xHold(connection, ACTION.COMMITSSLCERTIMPORT, payload, xCheckCertImport((SAFSSLCertImport)payload));
				case ACTION.DELETESSLCERT: return xDeleteCert((string)payload);
				case ACTION.RETRLICENSESTATUS: return Ok(xLicenseStatus());
				case ACTION.UPDATELICENSEKEYS: return xCheckLicenseKeys((SAFLicenseKeys)payload);
				case ACTION.RETRDIRVIEWDRIVES: return Ok(xDrives());
				case ACTION.RETRDIRVIEW: return xDirView((string)payload);
				default: return Fail("Unknown request " + action + ".");
			}
		}

		private Reply xLogin(Connection connection, string[] login)
		{
			if (login == null || login.Length != 2 || login[0] != mAdmin.adminUser || login[1] != mAdmin.adminPassword)
			{
				connection.Close = true;
				xLog(LOG_APPLICATION, null, "adminlogin", "admin login refused from " + connection.RemoteIP, "wrong admin user or password");
				return Fail("Login refused: wrong admin user or password.");
			}
			connection.LoggedIn = true;
			xLog(LOG_APPLICATION, null, "adminlogin", "admin " + login[0] + " logged in from " + connection.RemoteIP, "");
			return Ok();
		}

		/// <summary>Holds a checked update (or create) for its commit; a refused one is not held.</summary>
		private static Reply xHold(Connection connection, ACTION commit, object update, string error)
		{
			if (error != null)
				return Fail(error);
			connection.Pending[commit] = update;
			return Ok();
		}

		private static Reply xQuery(Connection connection, ACTION resultsAction, object results)
		{
			connection.Results[resultsAction] = results;
			return Ok();
		}

		private Reply xCommit(ACTION action, object held)
		{
			switch (action)
			{
				case ACTION.COMMITADMIN:
					mAdmin = (AdminSettings)held;
					xLog(LOG_APPLICATION, null, "saveadminsettings", "admin settings saved", "");
					return Ok(mAdmin);
				case ACTION.COMMITGEN:
					bool moved = mGeneral.ports != ((GeneralSettings)held).ports;
					mGeneral = (GeneralSettings)held;
					xLog(LOG_APPLICATION, null, "savegeneralsettings", "FTP settings saved", "");
					if (moved && mFtpListener != null)
						xActivate();
					return Ok(mGeneral);
				case ACTION.COMMITWA:
					mWA = (WASettings)held;
					xLog(LOG_APPLICATION, null, "savewebadminsettings", "web admin settings saved", "");
					return Ok(mWA);
				case ACTION.COMMITMESSAGES:
					mMessages = (FTPMessages)held;
					xLog(LOG_APPLICATION, null, "savemessages", "messages saved", "");
					return Ok(mMessages);
				case ACTION.COMMITUSER: return xCommitAccount(mUsers, (object[])held, "user");
				case ACTION.COMMITGROUP: return xCommitAccount(mGroups, (object[])held, "group");
				case ACTION.COMMITSSLCERTCREATE: return xCommitCertCreate((NetSSLCertCreate)held);
				case ACTION.COMMITSSLCERTIMPORT: return xCommitCertImport((SAFSSLCertImport)held);
				default: return Fail("The licence server refused the key.");
			}
		}
	}
}
