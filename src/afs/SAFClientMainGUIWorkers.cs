using System;
using System.Collections.Generic;
using String = cclib.String;

namespace afs
{
	/// <summary>
	/// The part of the SAF client that talks to the server: each worker sends one request and
	/// returns its id; the replies come back through TakeResult, which copies their payloads
	/// into the data objects and sends the follow-ups.
	/// </summary>
	public partial class SAFClientMainGUI
	{
		private SAFClientMainGUI.SAFACTION mCurrentAction;

		public SAFClientMainGUI()
		{
			mStatus = new SAFServices();
			mLiveSessions = new NetServiceLiveStatus();
			mMonDataQuery = new DataLogQuery();
			mMonDataResults = new DataLogResults();
			mMonLogsQuery = new EventLogQuery();
			mMonLogsResults = new EventLogResults();
			mAdminSettings = new AdminSettings();
			mAdminSettingsOriginal = new AdminSettings();
			mGeneralSettings = new GeneralSettings();
			mGeneralSettingsOriginal = new GeneralSettings();
			mWASettings = new WASettings();
			mWASettingsOriginal = new WASettings();
			mMessages = new FTPMessages();
			mMessagesOriginal = new FTPMessages();
			mMessagesDefault = new FTPMessages();
			mSSLCerts = new SAFSSLCertList();
			mSSLCert = new FileTransferable();
			mSSLCertCreate = new NetSSLCertCreate();
			mSSLCertImport = new SAFSSLCertImport();
			mLicenseStatus = new SAFLicenseStatus();
			mLicenseKeys = new SAFLicenseKeys();
			mDirView = new SAFDirView();
			mUsers = new SAFAccountPage();
			mGroups = new SAFAccountPage();
			mGroupsAll = new SAFAccountPage();
			mUser = new AccountDetail();
			mUserOriginal = new AccountDetail();
			mGroup = new AccountDetail();
			mGroupOriginal = new AccountDetail();
			mName = new String();
			mSessionID = new EventLogSessionID();
			mRequests = new List<SAFClientMainGUI.REQUEST>();
			mSAFIniter = new SAFMainAppClientIniter();
			mNet = new AFSMainAppClient();
		}

		public bool IsConnected() { return mConnected; }

		public SAFMainAppClientIniter GetIniter() { return mSAFIniter; }

		#region requests

		/// <summary>Sends the action through its worker and keeps a request for its reply.</summary>
		private bool xDoAction(SAFClientMainGUI.SAFACTION action, xActionFunction worker)
		{
			mCurrentAction = action;
			uint id = worker();
			if (id == 0)
				return false;
			mRequests.Add(new SAFClientMainGUI.REQUEST(action) { RequestID = id });
			return true;
		}

		private uint xSend(object payload)
		{
			return mNet.Send(mCurrentAction, payload);
		}

		/// <summary>Opens a new session: what the last one had asked for is dropped.</summary>
		private uint xConnect(string host)
		{
			mConnected = false;
			mRequests.Clear();
			if (mSAFIniter.Port <= 0 || !mNet.Open(host, mSAFIniter.Port))
				return 0;
			return xSend(new string[] { mSAFIniter.User, mSAFIniter.Password });
		}

		private uint xConnectLocal() { return xConnect(SAFMainAppClientIniter.LocalHost); }
		private uint xConnectRemote() { return xConnect(mSAFIniter.RemoteHost); }
		private uint xDisconnect() { return xSend(null); }
		private uint xTerminate() { return xSend(null); }
		private uint xActivate() { return xSend(null); }
		private uint xDeactivate() { return xSend(null); }
		private uint xVerifyUpdateAvailable() { return xSend(null); }
		private uint xDownloadUpdateAndDisconnect() { return xSend(mName.ToString()); }
		private uint xRetrieveStatus() { return xSend(null); }
		private uint xQueryActivity() { return xSend(mMonDataQuery); }
		private uint xQueryMonResults() { return xSend(null); }
		private uint xRetrieveLiveSessions() { return xSend(null); }
		private uint xQueryOldSessions() { return xSend(mMonDataQuery); }
		private uint xQueryLogsMain() { return xSend(mMonLogsQuery); }
		private uint xQueryLogsUsers() { return xSend(mMonLogsQuery); }
		private uint xRetrieveAdminSettings() { return xSend(null); }
		private uint xRetrieveGeneralSettings() { return xSend(null); }
		private uint xRetrieveWASettings() { return xSend(null); }
		private uint xRetrieveMessages() { return xSend(null); }
		private uint xRetrieveSSLCerts() { return xSend(null); }
		private uint xRetrieveLicenseStatus() { return xSend(null); }
		private uint xRetrieveUsers() { return xSend(mPage); }
		private uint xRetrieveGroups() { return xSend(mPage); }
		private uint xRetrieveGroupsAll() { return xSend(null); }
		private uint xRetrieveDirViewDrives() { return xSend(null); }
		private uint xRetrieveDirView() { return xSend(mName.ToString()); }
		private uint xRetrieveSSLCert() { return xSend(mName.ToString()); }
		private uint xRetrieveUser() { return xSend(mName.ToString()); }
		private uint xRetrieveGroup() { return xSend(mName.ToString()); }
		private uint xSessionsDisconnectUsers() { return xSend(mSessionID); }
		private uint xSessionsDisconnectUsersAll() { return xSend(null); }
		private uint xSessionsStopTransfers() { return xSend(mSessionID); }
		private uint xSessionsStopTransfersAll() { return xSend(null); }
		private uint xUpdateAdminSettings() { return xSend(mAdminSettings); }
		private uint xUpdateGeneralSettings() { return xSend(mGeneralSettings); }
		private uint xUpdateWASettings() { return xSend(mWASettings); }
		private uint xUpdateMessages() { return xSend(mMessages); }
		private uint xUpdateLicenseKeys() { return xSend(mLicenseKeys); }
		private uint xCreateSSLCertCreate() { return xSend(mSSLCertCreate); }
		private uint xCreateSSLCertImport() { return xSend(mSSLCertImport); }
		private uint xCreateUser() { return xSend(mUser); }
		private uint xCreateGroup() { return xSend(mGroup); }
		private uint xUpdateUser() { return xSend(new object[] { mUserOriginal.name, mUser }); }
		private uint xUpdateGroup() { return xSend(new object[] { mGroupOriginal.name, mGroup }); }
		private uint xDeleteSSLCert() { return xSend(mName.ToString()); }
		private uint xDeleteUser() { return xSend(mName.ToString()); }
		private uint xDeleteGroup() { return xSend(mName.ToString()); }
		private uint xSaveUsers() { return xSend(null); }
		private uint xSaveGroups() { return xSend(null); }

		/// <summary>Commits what the last update or create sent.</summary>
		private uint xCommitSent() { return xSend(null); }

		#endregion

		#region replies

		/// <summary>
		/// Takes the next reply: matches it to its request, copies its payload into the data
		/// objects and sends its follow-up. False when no reply is waiting. A connection that
		/// ends comes as a successful DISCONNECT.
		/// </summary>
		public bool TakeResult(out SAFClientMainGUI.SAFACTION action, out bool success, out string error)
		{
			while (mNet.TryReceiveReply(out AFSMainAppClient.Reply reply))
			{
				if (reply == null)
				{
					bool wasConnected = mConnected;
					mConnected = false;
					mRequests.Clear();
					if (!wasConnected)
						continue;
					action = SAFClientMainGUI.SAFACTION.DISCONNECT;
					success = true;
					error = "";
					return true;
				}
				action = xGetAction(reply.ID);
				if (action == SAFClientMainGUI.SAFACTION.NONE)
					continue;
				xDeleteAction(reply.ID);
				success = reply.Success;
				error = reply.Error ?? "";
				if (success)
					xStore(action, reply.Payload);
				xFollowUp(action, success);
				return true;
			}
			action = SAFClientMainGUI.SAFACTION.NONE;
			success = false;
			error = "";
			return false;
		}

		private void xStore(SAFClientMainGUI.SAFACTION action, object payload)
		{
			switch (action)
			{
				case SAFACTION.CONNECTLOCAL:
				case SAFACTION.CONNECTREMOTE:
					mConnected = true;
					break;
				case SAFACTION.RETRSTATUS: Module1.xCopy(mStatus, payload); break;
				case SAFACTION.RETRLIVESESSIONS: Module1.xCopy(mLiveSessions, payload); break;
				case SAFACTION.QUERYACTIVITYRESULTS:
				case SAFACTION.QUERYOLDSESSIONSRESULTS: Module1.xCopy(mMonDataResults, payload); break;
				case SAFACTION.QUERYLOGSRESULTS: Module1.xCopy(mMonLogsResults, payload); break;
				case SAFACTION.RETRADMIN: xStoreOriginal(mAdminSettings, mAdminSettingsOriginal, payload); break;
				case SAFACTION.RETRGEN: xStoreOriginal(mGeneralSettings, mGeneralSettingsOriginal, payload); break;
				case SAFACTION.RETRWA: xStoreOriginal(mWASettings, mWASettingsOriginal, payload); break;
				case SAFACTION.RETRMESSAGES:
					object[] messages = (object[])payload;
					xStoreOriginal(mMessages, mMessagesOriginal, messages[0]);
					Module1.xCopy(mMessagesDefault, messages[1]);
					break;
				case SAFACTION.RETRSSLCERTS: Module1.xCopy(mSSLCerts, payload); break;
				case SAFACTION.RETRLICENSESTATUS: Module1.xCopy(mLicenseStatus, payload); break;
				case SAFACTION.RETRUSERS: Module1.xCopy(mUsers, payload); break;
				case SAFACTION.RETRGROUPS: Module1.xCopy(mGroups, payload); break;
				case SAFACTION.RETRGROUPSALL: Module1.xCopy(mGroupsAll, payload); break;
				case SAFACTION.RETRDIRVIEWDRIVES:
				case SAFACTION.RETRDIRVIEW: Module1.xCopy(mDirView, payload); break;
				case SAFACTION.RETRSSLCERT: Module1.xCopy(mSSLCert, payload); break;
				case SAFACTION.RETRUSER: xStoreOriginal(mUser, mUserOriginal, payload); break;
				case SAFACTION.RETRGROUP: xStoreOriginal(mGroup, mGroupOriginal, payload); break;
				case SAFACTION.COMMITADMIN: Module1.xCopy(mAdminSettingsOriginal, payload); break;
				case SAFACTION.COMMITGEN: Module1.xCopy(mGeneralSettingsOriginal, payload); break;
				case SAFACTION.COMMITWA: Module1.xCopy(mWASettingsOriginal, payload); break;
				case SAFACTION.COMMITMESSAGES: Module1.xCopy(mMessagesOriginal, payload); break;
				case SAFACTION.COMMITUSER: Module1.xCopy(mUserOriginal, payload); break;
				case SAFACTION.COMMITGROUP: Module1.xCopy(mGroupOriginal, payload); break;
			}
		}

		private static void xStoreOriginal(object current, object original, object payload)
		{
			Module1.xCopy(current, payload);
			Module1.xCopy(original, payload);
		}

		/// <summary>A failed connect or a finished disconnect closes the session; the rest is sent on by the client itself.</summary>
		private void xFollowUp(SAFClientMainGUI.SAFACTION action, bool success)
		{
			if ((action == SAFACTION.CONNECTLOCAL || action == SAFACTION.CONNECTREMOTE) && !success
				|| action == SAFACTION.DISCONNECT)
			{
				mConnected = false;
				mRequests.Clear();
				mNet.Close();
				return;
			}
			if (action == SAFACTION.RETRSTATUS && mReactivate)
			{
				mReactivate = false;
				if (success)
					Activate();
				return;
			}
			if (!success)
				return;
			switch (action)
			{
				case SAFACTION.UPDATEADMIN: CommitAdminSettings(); break;
				case SAFACTION.UPDATEGEN: CommitGeneralSettings(); break;
				case SAFACTION.UPDATEWA: CommitWASettings(); break;
				case SAFACTION.UPDATEMESSAGES: CommitMessages(); break;
				case SAFACTION.UPDATELICENSEKEYS: CommitLicenseKeys(); break;
				case SAFACTION.UPDATEUSER:
				case SAFACTION.CREATEUSER: CommitUser(); break;
				case SAFACTION.UPDATEGROUP:
				case SAFACTION.CREATEGROUP: CommitGroup(); break;
				case SAFACTION.CREATESSLCERTCREATE: CommitSSLCertCreate(); break;
				case SAFACTION.CREATESSLCERTIMPORT: CommitSSLCertImport(); break;
				case SAFACTION.QUERYACTIVITY: QueryActivityResults(); break;
				case SAFACTION.QUERYOLDSESSIONS: QueryOldSessionsResults(); break;
				case SAFACTION.QUERYLOGSMAIN:
				case SAFACTION.QUERYLOGSUSERS: QueryLogsResults(); break;
			}
		}

		#endregion

		#region compare and reset

		public bool IsSameAdminSettings() { return Module1.xIsSame(mAdminSettings, mAdminSettingsOriginal); }
		public bool IsSameGeneralSettings() { return Module1.xIsSame(mGeneralSettings, mGeneralSettingsOriginal); }
		public bool IsSameWASettings() { return Module1.xIsSame(mWASettings, mWASettingsOriginal); }
		public bool IsSameMessages() { return Module1.xIsSame(mMessages, mMessagesOriginal); }
		public bool IsSameUser() { return Module1.xIsSame(mUser, mUserOriginal); }
		public bool IsSameGroup() { return Module1.xIsSame(mGroup, mGroupOriginal); }

		public void ResetAdminSettings() { Module1.xCopy(mAdminSettings, new AdminSettings()); }
		public void ResetGeneralSettings() { Module1.xCopy(mGeneralSettings, new GeneralSettings()); }
		public void ResetWASettings() { Module1.xCopy(mWASettings, new WASettings()); }
		public void ResetMessages() { Module1.xCopy(mMessages, mMessagesDefault); }
		public void ResetUser() { Module1.xCopy(mUser, new AccountDetail()); }
		public void ResetGroup() { Module1.xCopy(mGroup, new AccountDetail()); }
		public void ResetUserNameOnly() { mUser.name = ""; }
		public void ResetGroupNameOnly() { mGroup.name = ""; }

		#endregion

		/// <summary>Releases the network client.</summary>
		private void eyk()
		{
			mRequests.Clear();
			mNet.Dispose();
		}
	}
}
