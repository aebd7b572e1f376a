using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using afs;
using Reply = afs.AFSMainAppClient.Reply;
using Session = afs.NetServiceLiveStatus.Session;

namespace AFSServer
{
	/// <summary>
	/// The stand-in's FTP control listener (USER, PASS, PWD, NOOP, QUIT; no data transfers) on
	/// the first port of the FTP settings. Its connections are the live sessions, closed ones
	/// the history; their commands make the logs, the activity and the status counters.
	/// </summary>
	public partial class AdminService
	{
		public const uint LOG_FTP = 0, LOG_APPLICATION = 1, LOG_USER = 2;

		private class LogEntry
		{
			public DateTime time;
			public uint type;
			public string user, sessionID, remoteIP, action, details, error;
		}

		private class ActivityEvent
		{
			public DateTime time;
			public uint logins;
			public ulong dataIn, dataOut;
		}

		private class FtpSession
		{
			public TcpClient client;
			public Session info;
			public bool loggedIn;
		}

		private readonly List<LogEntry> mLogs = new List<LogEntry>();
		private readonly List<ActivityEvent> mActivity = new List<ActivityEvent>();
		private readonly Dictionary<string, FtpSession> mLive = new Dictionary<string, FtpSession>();
		private readonly List<Session> mHistory = new List<Session>();
		private TcpListener mFtpListener;
		private uint mNextSession, mConnectionsTotal, mLogins, mFileActivity, mFolderActivity;
		private ulong mDataIn, mDataOut;

		private void xLog(uint type, FtpSession session, string action, string details, string error)
		{
			mLogs.Add(new LogEntry
			{
				time = DateTime.Now,
				type = type,
				user = session?.info.user ?? "",
				sessionID = session?.info.sessionID ?? "",
				remoteIP = session?.info.ipAddress ?? "",
				action = action,
				details = details,
				error = error,
			});
		}

		/// <summary>Starts the FTP listener, or moves it to the port the settings name now.</summary>
		private Reply xActivate()
		{
			mFtpListener?.Stop();
			mFtpListener = null;
			int port = xFirstPort(mGeneral.ports);
			var listener = new TcpListener(IPAddress.Loopback, port);
			try
			{
				listener.Start();
			}
			catch (SocketException ex)
			{
				xLog(LOG_APPLICATION, null, "activate", "FTP port " + port, ex.Message);
				return Fail("The FTP port " + port + " cannot be opened: " + ex.Message);
			}
			mFtpListener = listener;
			new Thread(() => xAcceptLoop(listener, xServeFtp)) { IsBackground = true, Name = "ftp accept" }.Start();
			xLog(LOG_APPLICATION, null, "activate", "FTP listener on port " + port, "");
			return Ok();
		}

		/// <summary>Stops the FTP listener and ends its sessions.</summary>
		private Reply xDeactivate()
		{
			mFtpListener?.Stop();
			mFtpListener = null;
			foreach (FtpSession session in mLive.Values.ToList())
				xEndSession(session);
			xLog(LOG_APPLICATION, null, "deactivate", "FTP listener stopped", "");
			return Ok();
		}

		private SAFServices xStatus()
		{
			return new SAFServices
			{
				active = mFtpListener != null,
				activePorts = mFtpListener != null ? ((IPEndPoint)mFtpListener.LocalEndpoint).Port.ToString() : "",
				dataIn = mDataIn,
				dataOut = mDataOut,
				connectionsCurrent = (uint)mLive.Count,
				connectionsTotal = mConnectionsTotal,
				connectionsSSL = 0,
				logins = mLogins,
				fileActivity = mFileActivity,
				folderActivity = mFolderActivity,
			};
		}

		private NetServiceLiveStatus xLiveSessions()
		{
			var status = new NetServiceLiveStatus();
			status.sessions.AddRange(mLive.Values.Select(s => s.info));
			return status;
		}

		/// <summary>The closed sessions that overlap the span.</summary>
		private DataLogResults xOldSessions(DataLogQuery query)
		{
			var results = new DataLogResults();
			results.sessions.sessions.AddRange(mHistory.Where(s => s.startTime <= query.to && s.endTime >= query.from));
			return results;
		}

		/// <summary>The logins and the data in and out of each of the span's intervals.</summary>
		private DataLogResults xActivity(DataLogQuery query)
		{
			var results = new DataLogResults();
			uint count = Math.Max(1, query.intervals);
			long length = Math.Max(1, (query.to - query.from).Ticks / count);
			for (uint i = 0; i < count; i++)
			{
				var interval = new DataLogResults.Interval { start = query.from.AddTicks(i * length) };
				DateTime end = interval.start.AddTicks(length);
				foreach (ActivityEvent e in mActivity.Where(e => e.time >= interval.start && e.time < end))
				{
					interval.logins += e.logins;
					interval.dataIn += e.dataIn;
					interval.dataOut += e.dataOut;
				}
				results.intervals.Add(interval);
			}
			return results;
		}

		/// <summary>The log lines of the query's type and span that fit its filters (asterisks allowed; an empty filter fits all).</summary>
		private EventLogResults xLogs(EventLogQuery query)
		{
			var results = new EventLogResults();
			foreach (LogEntry entry in mLogs)
			{
				if (entry.type != query.type || entry.time < query.from || entry.time > query.to)
					continue;
				if (query.type == LOG_USER && !xFits(query.user, entry.user))
					continue;
				if (!xFits(query.sessionID, entry.sessionID) || !xFits(query.remoteIP, entry.remoteIP) || !xFits(query.action, entry.action)
					|| !xFits(query.details, entry.details) || !xFits(query.error, entry.error))
					continue;
				results.lines.Add(string.Join(" ", entry.time.ToString("yyyy-MM-dd HH:mm:ss"), entry.sessionID, entry.remoteIP, entry.user, entry.action, entry.details, entry.error).TrimEnd());
			}
			return results;
		}

		private static bool xFits(string filter, string value)
		{
			if (string.IsNullOrEmpty(filter))
				return true;
			string pattern = "^" + Regex.Escape(filter).Replace("\\*", ".*") + "$";
			return Regex.IsMatch(value ?? "", pattern, RegexOptions.IgnoreCase);
		}

		private Reply xDisconnectSession(string sessionID)
		{
			if (sessionID != null && !mLive.ContainsKey(sessionID))
				return Fail("There is no live session " + sessionID + ".");
			foreach (FtpSession session in mLive.Values.Where(s => sessionID == null || s.info.sessionID == sessionID).ToList())
			{
				xLog(LOG_APPLICATION, session, "disconnectusers", "session disconnected by the admin", "");
				xEndSession(session);
			}
			return Ok();
		}

		/// <summary>The listener makes no data transfers, so there is none to stop.</summary>
		private Reply xStopTransfers(string sessionID)
		{
			return sessionID == null || mLive.ContainsKey(sessionID) ? Ok() : Fail("There is no live session " + sessionID + ".");
		}

		private void xServeFtp(TcpClient client)
		{
			var session = new FtpSession { client = client };
			lock (mLock)
			{
				session.info = new Session
				{
					startTime = DateTime.Now,
					ipAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString(),
					sessionID = (++mNextSession).ToString("D6"),
					live = true,
				};
				mConnectionsTotal++;
				mLive[session.info.sessionID] = session;
				xLog(LOG_FTP, session, "connect", "connected", "");
			}
			try
			{
				using (NetworkStream stream = client.GetStream())
				using (var reader = new StreamReader(stream, Encoding.ASCII))
				{
					string pending = null;
					lock (mLock)
						xFtpReply(session, stream, "220 " + xMessage("Welcome"));
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						lock (mLock)
							if (!xFtpCommand(session, stream, line, ref pending))
								break;
					}
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			finally
			{
				lock (mLock)
					xEndSession(session);
			}
		}

		/// <summary>Closes a session and moves it to the history, once.</summary>
		private void xEndSession(FtpSession session)
		{
			session.client.Close();
			if (!mLive.Remove(session.info.sessionID))
				return;
			session.info.live = false;
			session.info.endTime = DateTime.Now;
			mHistory.Add(session.info);
			xLog(LOG_FTP, session, "disconnect", "disconnected", "");
		}

		/// <summary>Answers one FTP command; false when the session is to end.</summary>
		private bool xFtpCommand(FtpSession session, NetworkStream stream, string line, ref string user)
		{
			int space = line.IndexOf(' ');
			string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
			string argument = space < 0 ? "" : line.Substring(space + 1);
			ulong bytes = (ulong)line.Length + 2;
			mDataIn += bytes;
			session.info.dataIn += bytes;
			mActivity.Add(new ActivityEvent { time = DateTime.Now, dataIn = bytes });
			session.info.action = verb;
			session.info.detail = verb == "PASS" ? "***" : argument;
			string error = "";
			string reply;
			switch (verb)
			{
				case "USER":
					user = argument;
					session.loggedIn = false;
					reply = "331 " + xMessage("Password required");
					break;
				case "PASS":
					if (xCheckFtpLogin(user, argument))
					{
						session.loggedIn = true;
						session.info.user = user;
						mLogins++;
						mActivity.Add(new ActivityEvent { time = DateTime.Now, logins = 1 });
						reply = "230 " + xMessage("Logged in");
					}
					else
					{
						error = "login refused for " + user;
						reply = "530 " + xMessage("Login failed");
					}
					break;
				case "PWD":
					if (session.loggedIn)
					{
						mFolderActivity++;
						reply = "257 \"/\" is the current folder.";
					}
					else
						reply = "530 Please log in first.";
					break;
				case "NOOP":
					reply = "200 OK.";
					break;
				case "QUIT":
					reply = "221 " + xMessage("Goodbye");
					break;
				default:
					reply = "502 Command not implemented.";
					break;
			}
			xLog(LOG_FTP, session, verb, session.info.detail, error);
			if (session.loggedIn && mUsers.TryGetValue(session.info.user, out AccountDetail account) && account.userLog)
				xLog(LOG_USER, session, verb, session.info.detail, error);
			xFtpReply(session, stream, reply);
			return verb != "QUIT";
		}

		private void xFtpReply(FtpSession session, NetworkStream stream, string reply)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
			stream.Write(bytes, 0, bytes.Length);
			mDataOut += (ulong)bytes.Length;
			session.info.dataOut += (ulong)bytes.Length;
			mActivity.Add(new ActivityEvent { time = DateTime.Now, dataOut = (ulong)bytes.Length });
		}
	}
}
