/*
 * Wraps one AFSMainAppClient, held in mNet, behind a set of command methods. Each public command
 * pairs a SAFACTION value with a no-argument delegate to one of the x-prefixed worker methods,
 * hands both to xDoAction and returns its bool. When a worker needs input, such as a name, page
 * number, session ID or license flag, the public wrapper first stores it in a shared instance
 * field or passes it to a Module1 helper, so the two steps inside a wrapper must stay in that
 * order. Outstanding requests are kept in mRequests as REQUEST entries that pair an action with a
 * request ID; xGetAction and xDeleteAction search them by ID, and CancelAllRequests empties the
 * list. Settings and account data sit in fields exposed by getters, and several editable ones have
 * an Original sibling that the Restore methods pass to Module1 helpers along with the working
 * field.
 */
using cclib;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using String = cclib.String;

namespace afs
{
    public partial class SAFClientMainGUI : IDisposable
    {
        /// <summary>
        /// Every action a caller can request. Values are explicit, 0 through 60, and
        /// sGetActionString maps each one to a lowercase keyword. NONE (0) is also what xGetAction
        /// returns when no tracked request carries the requested ID, so a lookup result of NONE
        /// cannot tell a missing request from one stored with NONE.
        /// </summary>
        public enum SAFACTION
        {
            NONE = 0,
            CONNECTLOCAL = 1,
            CONNECTREMOTE = 2,
            DISCONNECT = 3,
            TERMINATE = 4,
            ACTIVATE = 5,
            DEACTIVATE = 6,
            VERIFYUPDATEAVAILABLE = 7,
            DOWNLOADUPDATEANDDISCONNECT = 8,
            RETRSTATUS = 9,
            QUERYACTIVITY = 10,
            QUERYACTIVITYRESULTS = 11,
            RETRLIVESESSIONS = 12,
            QUERYOLDSESSIONS = 13,
            QUERYOLDSESSIONSRESULTS = 14,
            QUERYLOGSMAIN = 15,
            QUERYLOGSUSERS = 16,
            QUERYLOGSRESULTS = 17,
            RETRADMIN = 18,
            RETRGEN = 19,
            RETRWA = 20,
            RETRMESSAGES = 21,
            RETRSSLCERTS = 22,
            RETRLICENSESTATUS = 23,
            RETRUSERS = 24,
            RETRGROUPS = 25,
            RETRGROUPSALL = 26,
            RETRDIRVIEWDRIVES = 27,
            RETRDIRVIEW = 28,
            RETRSSLCERT = 29,
            RETRUSER = 30,
            RETRGROUP = 31,
            SESSIONSDISCONNECTUSERS = 32,
            SESSIONSDISCONNECTUSERSALL = 33,
            SESSIONSSTOPTRANSFERS = 34,
            SESSIONSSTOPTRANSFERSALL = 35,
            UPDATEADMIN = 36,
            UPDATEGEN = 37,
            UPDATEWA = 38,
            UPDATEMESSAGES = 39,
            UPDATELICENSEKEYS = 40,
            UPDATEUSER = 41,
            UPDATEGROUP = 42,
            CREATESSLCERTCREATE = 43,
            CREATESSLCERTIMPORT = 44,
            CREATEUSER = 45,
            CREATEGROUP = 46,
            DELETESSLCERT = 47,
            DELETEUSER = 48,
            DELETEGROUP = 49,
            COMMITADMIN = 50,
            COMMITGEN = 51,
            COMMITWA = 52,
            COMMITMESSAGES = 53,
            COMMITSSLCERTCREATE = 54,
            COMMITSSLCERTIMPORT = 55,
            COMMITLICENSEKEYS = 56,
            COMMITUSER = 57,
            COMMITGROUP = 58,
            SAVEUSERS = 59,
            SAVEGROUPS = 60
        }

        /// <summary>
        /// Signature of every worker handed to xDoAction: no parameters and a uint result. Because
        /// nothing can be passed in, each wrapper that needs input places it in an instance field
        /// (mName, mPage, mSessionID, mReactivate) or gives it to a Module1 helper before it
        /// creates the delegate.
        /// </summary>
        private unsafe delegate uint xActionFunction();

        /// <summary>
        /// Tracking entry for one outstanding action: the kind of action and the request ID it is
        /// matched by. mRequests holds these entries, and xGetAction and xDeleteAction search them
        /// by RequestID.
        /// </summary>
        private class REQUEST : IDisposable
        {
            private SAFClientMainGUI.SAFACTION mAction;

            private uint mRequestID;

            /// <summary>
            /// The action comes from the caller. The request ID starts out unset and can only
            /// change through the RequestID setter.
            /// </summary>
            public REQUEST(SAFClientMainGUI.SAFACTION action)
            {
                this.mAction = action;
                // 0 is also the ID that xGetAction and xDeleteAction would match for an entry
                // whose ID was never changed.
                this.mRequestID = 0u;
            }

            private void ReleaseResources()
            {
            }

            public SAFClientMainGUI.SAFACTION Action
            {
                get
                {
                    return this.mAction;
                }
                set
                {
                    this.mAction = value;
                }
            }

            /// <summary>
            /// Both properties are plain read/write. Nothing keeps IDs unique within mRequests, and
            /// both lookups deal with duplicates by taking the first match.
            /// </summary>
            public uint RequestID
            {
                get
                {
                    return this.mRequestID;
                }
                set
                {
                    this.mRequestID = value;
                }
            }

            /// <summary>
            /// Dispose pattern: only the managed path (A_0 true, reached from Dispose()) calls
            /// ReleaseResources, and a call with false does nothing.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
                if (A_0)
                {
                    this.ReleaseResources();
                }
            }

            /// <summary>
            /// Runs the managed cleanup first and then tells the garbage collector to skip
            /// finalizing this object.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        private unsafe SAFServices mStatus;

        private unsafe NetServiceLiveStatus mLiveSessions;

        /// <summary>
        /// Monitoring query and result pairs: a data-log query with its results, then an event-log
        /// query with its results. Each has its own getter.
        /// </summary>
        private unsafe DataLogQuery mMonDataQuery;

        private unsafe DataLogResults mMonDataResults;

        private unsafe EventLogQuery mMonLogsQuery;

        private unsafe EventLogResults mMonLogsResults;

        /// <summary>
        /// Editable admin settings. RestoreAdminSettings passes this field together with
        /// mAdminSettingsOriginal to Module1.exj. The general, WA and messages fields follow the
        /// same working/Original pairing, each with its own Restore method.
        /// </summary>
        private unsafe AdminSettings mAdminSettings;

        private unsafe AdminSettings mAdminSettingsOriginal;

        private unsafe GeneralSettings mGeneralSettings;

        private unsafe GeneralSettings mGeneralSettingsOriginal;

        private unsafe WASettings mWASettings;

        private unsafe WASettings mWASettingsOriginal;

        private unsafe FTPMessages mMessages;

        private unsafe FTPMessages mMessagesOriginal;

        /// <summary>
        /// Separate from both mMessages and mMessagesOriginal. GetMessagesDefault exposes it, and
        /// no Restore method uses it.
        /// </summary>
        private unsafe FTPMessages mMessagesDefault;

        private unsafe SAFSSLCertList mSSLCerts;

        /// <summary>
        /// A single certificate held as a FileTransferable, kept apart from the list in mSSLCerts.
        /// GetSSLCert returns it.
        /// </summary>
        private unsafe FileTransferable mSSLCert;

        private unsafe NetSSLCertCreate mSSLCertCreate;

        private unsafe SAFSSLCertImport mSSLCertImport;

        private unsafe SAFLicenseStatus mLicenseStatus;

        private unsafe SAFLicenseKeys mLicenseKeys;

        private unsafe SAFDirView mDirView;

        /// <summary>
        /// mUsers, mGroups and mGroupsAll share the SAFAccountPage type. Only RetrieveUsers and
        /// RetrieveGroups set mPage before dispatch; RetrieveGroupsAll does not.
        /// </summary>
        private unsafe SAFAccountPage mUsers;

        private unsafe SAFAccountPage mGroups;

        private unsafe SAFAccountPage mGroupsAll;

        /// <summary>
        /// mUser and mGroup are AccountDetail objects, each with an Original field of the same
        /// type. Unlike the settings fields, no Restore method uses these Originals.
        /// </summary>
        private unsafe AccountDetail mUser;

        private unsafe AccountDetail mUserOriginal;

        private unsafe AccountDetail mGroup;

        private unsafe AccountDetail mGroupOriginal;

        private unsafe SAFMainAppClientIniter mSAFIniter;

        /// <summary>
        /// The client behind hook mode and request cancellation: SetHookModeOn, SetHookModeOff and
        /// CancelAllRequests all pass it to Module1 helpers. GetSAF returns it directly.
        /// </summary>
        private unsafe AFSMainAppClient mNet;

        private bool mConnected;

        /// <summary>
        /// Set to true only by Reactivate, just before it dispatches the status retrieval.
        /// </summary>
        private bool mReactivate;

        private uint mID;

        /// <summary>
        /// Page number shared by RetrieveUsers and RetrieveGroups. Whichever of the two ran last
        /// leaves its page here.
        /// </summary>
        private uint mPage;

        /// <summary>
        /// A single shared name slot. Every wrapper that takes a path, certificate, user or group
        /// name passes this field and its argument to Module1.efw before dispatch, so all of those
        /// wrappers feed the same field.
        /// </summary>
        private unsafe String mName;

        /// <summary>
        /// Session ID slot. SessionsDisconnectUsers and SessionsStopTransfers pass it to
        /// Module1.exd together with their argument before dispatch.
        /// </summary>
        private unsafe EventLogSessionID mSessionID;

        /// <summary>
        /// Outstanding requests in the order they were added. Lookups scan the list linearly and
        /// stop at the first entry with a matching ID.
        /// </summary>
        private List<SAFClientMainGUI.REQUEST> mRequests;

        /// <summary>
        /// Passes the client, the window handle and the message number to Module1.exl.
        /// SetHookModeOff passes only the client, to Module1.exk.
        /// </summary>
        public unsafe void SetHookModeOn(HWND__ hWnd, uint msg)
        {
            Module1.exl(this.mNet, hWnd, msg);
        }

        public unsafe void SetHookModeOff()
        {
            Module1.exk(this.mNet);
        }

        public unsafe AFSMainAppClient GetSAF()
        {
            return this.mNet;
        }

        /// <summary>
        /// GetStatus through GetGroup return the stored fields as they are. None of them calls
        /// xDoAction or any Module1 helper.
        /// </summary>
        public unsafe SAFServices GetStatus()
        {
            return this.mStatus;
        }

        public unsafe NetServiceLiveStatus GetLiveSessions()
        {
            return this.mLiveSessions;
        }

        public unsafe DataLogQuery GetMonDataQuery()
        {
            return this.mMonDataQuery;
        }

        public unsafe DataLogResults GetMonDataResults()
        {
            return this.mMonDataResults;
        }

        public unsafe EventLogQuery GetMonLogsQuery()
        {
            return this.mMonLogsQuery;
        }

        public unsafe EventLogResults GetMonLogsResults()
        {
            return this.mMonLogsResults;
        }

        public unsafe AdminSettings GetAdminSettings()
        {
            return this.mAdminSettings;
        }

        public unsafe GeneralSettings GetGeneralSettings()
        {
            return this.mGeneralSettings;
        }

        public unsafe WASettings GetWASettings()
        {
            return this.mWASettings;
        }

        public unsafe FTPMessages GetMessages()
        {
            return this.mMessages;
        }

        public unsafe FTPMessages GetMessagesDefault()
        {
            return this.mMessagesDefault;
        }

        public unsafe SAFSSLCertList GetSSLCerts()
        {
            return this.mSSLCerts;
        }

        public unsafe NetSSLCertCreate GetSSLCertCreate()
        {
            return this.mSSLCertCreate;
        }

        public unsafe SAFSSLCertImport GetSSLCertImport()
        {
            return this.mSSLCertImport;
        }

        public unsafe FileTransferable GetSSLCert()
        {
            return this.mSSLCert;
        }

        public unsafe SAFLicenseStatus GetLicenseStatus()
        {
            return this.mLicenseStatus;
        }

        public unsafe SAFLicenseKeys GetLicenseKeys()
        {
            return this.mLicenseKeys;
        }

        public unsafe SAFDirView GetDirView()
        {
            return this.mDirView;
        }

        public unsafe SAFAccountPage GetUsers()
        {
            return this.mUsers;
        }

        public unsafe SAFAccountPage GetGroups()
        {
            return this.mGroups;
        }

        public unsafe SAFAccountPage GetGroupsAll()
        {
            return this.mGroupsAll;
        }

        public unsafe AccountDetail GetUser()
        {
            return this.mUser;
        }

        public unsafe AccountDetail GetGroup()
        {
            return this.mGroup;
        }

        /// <summary>
        /// Each Restore method passes the working field first and its Original second to a Module1
        /// helper: exj for admin, exi for general, exh for WA and exg for messages.
        /// </summary>
        public unsafe void RestoreAdminSettings()
        {
            Module1.exj(this.mAdminSettings, this.mAdminSettingsOriginal);
        }

        public unsafe void RestoreGeneralSettings()
        {
            Module1.exi(this.mGeneralSettings, this.mGeneralSettingsOriginal);
        }

        public unsafe void RestoreWASettings()
        {
            Module1.exh(this.mWASettings, this.mWASettingsOriginal);
        }

        public unsafe void RestoreMessages()
        {
            Module1.exg(this.mMessages, this.mMessagesOriginal);
        }

        /// <summary>
        /// Calls Module1.exe on the client, cast to NetTCPSessionControllableSSL, and then empties
        /// mRequests. Afterwards xGetAction returns NONE and xDeleteAction returns false for every
        /// ID.
        /// </summary>
        public unsafe void CancelAllRequests()
        {
            Module1.exe((NetTCPSessionControllableSSL)this.mNet);
            this.mRequests.Clear();
        }

        /// <summary>
        /// Every command wrapper returns xDoAction's bool unchanged, marshalled as a single byte
        /// for native callers. ConnectLocal and ConnectRemote differ only in the action value and
        /// the worker they pass.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ConnectLocal()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.CONNECTLOCAL, new xActionFunction(this.xConnectLocal));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ConnectRemote()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.CONNECTREMOTE, new xActionFunction(this.xConnectRemote));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Disconnect()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.DISCONNECT, new xActionFunction(this.xDisconnect));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Terminate()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.TERMINATE, new xActionFunction(this.xTerminate));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Activate()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.ACTIVATE, new xActionFunction(this.xActivate));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Reactivate()
        {
            // The flag is set first because the worker takes no arguments. Apart from the flag,
            // Reactivate issues the same RETRSTATUS action and xRetrieveStatus worker as
            // RetrieveStatus.
            this.mReactivate = true;
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRSTATUS, new xActionFunction(this.xRetrieveStatus));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Deactivate()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.DEACTIVATE, new xActionFunction(this.xDeactivate));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool VerifyUpdateAvailable()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.VERIFYUPDATEAVAILABLE, new xActionFunction(this.xVerifyUpdateAvailable));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DownloadUpdateAndDisconnect(FilePath path)
        {
            // The target path is handed to Module1.efw together with the shared mName field before
            // dispatch. This is the same slot and helper that the name-taking wrappers further
            // down use.
            Module1.efw(this.mName, (String)path);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.DOWNLOADUPDATEANDDISCONNECT, new xActionFunction(this.xDownloadUpdateAndDisconnect));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveStatus()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRSTATUS, new xActionFunction(this.xRetrieveStatus));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryActivity()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYACTIVITY, new xActionFunction(this.xQueryActivity));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryActivityResults()
        {
            // QueryActivityResults, QueryOldSessionsResults and QueryLogsResults all use the
            // xQueryMonResults worker. Only the SAFACTION value passed to xDoAction tells them
            // apart.
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYACTIVITYRESULTS, new xActionFunction(this.xQueryMonResults));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveLiveSessions()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRLIVESESSIONS, new xActionFunction(this.xRetrieveLiveSessions));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryOldSessions()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYOLDSESSIONS, new xActionFunction(this.xQueryOldSessions));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryOldSessionsResults()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYOLDSESSIONSRESULTS, new xActionFunction(this.xQueryMonResults));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryLogsMain()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYLOGSMAIN, new xActionFunction(this.xQueryLogsMain));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryLogsUsers()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYLOGSUSERS, new xActionFunction(this.xQueryLogsUsers));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QueryLogsResults()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.QUERYLOGSRESULTS, new xActionFunction(this.xQueryMonResults));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveAdminSettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRADMIN, new xActionFunction(this.xRetrieveAdminSettings));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveGeneralSettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRGEN, new xActionFunction(this.xRetrieveGeneralSettings));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveWASettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRWA, new xActionFunction(this.xRetrieveWASettings));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveMessages()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRMESSAGES, new xActionFunction(this.xRetrieveMessages));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveSSLCerts()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRSSLCERTS, new xActionFunction(this.xRetrieveSSLCerts));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveLicenseStatus()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS, new xActionFunction(this.xRetrieveLicenseStatus));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveUsers(uint page)
        {
            // Stores the page in the shared mPage field before dispatch. RetrieveGroups writes the
            // same field.
            this.mPage = page;
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRUSERS, new xActionFunction(this.xRetrieveUsers));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveGroups(uint page)
        {
            this.mPage = page;
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRGROUPS, new xActionFunction(this.xRetrieveGroups));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveGroupsAll()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRGROUPSALL, new xActionFunction(this.xRetrieveGroupsAll));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RetrieveDirViewDrives()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRDIRVIEWDRIVES, new xActionFunction(this.xRetrieveDirViewDrives));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RetrieveDirView(FilePath dir)
        {
            Module1.efw(this.mName, (String)dir);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRDIRVIEW, new xActionFunction(this.xRetrieveDirView));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RetrieveSSLCert(String certName)
        {
            // certName goes to Module1.efw together with the shared mName slot. DeleteSSLCert
            // later uses the same slot and helper.
            Module1.efw(this.mName, certName);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRSSLCERT, new xActionFunction(this.xRetrieveSSLCert));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RetrieveUser(String user)
        {
            Module1.efw(this.mName, user);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRUSER, new xActionFunction(this.xRetrieveUser));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RetrieveGroup(String group)
        {
            Module1.efw(this.mName, group);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.RETRGROUP, new xActionFunction(this.xRetrieveGroup));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SessionsDisconnectUsers(EventLogSessionID sessionID)
        {
            // Module1.exd receives the shared mSessionID and the caller's ID before dispatch.
            // SessionsStopTransfers does the same, while the two All variants take no ID at all.
            Module1.exd(this.mSessionID, sessionID);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.SESSIONSDISCONNECTUSERS, new xActionFunction(this.xSessionsDisconnectUsers));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SessionsDisconnectUsersAll()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.SESSIONSDISCONNECTUSERSALL, new xActionFunction(this.xSessionsDisconnectUsersAll));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SessionsStopTransfers(EventLogSessionID sessionID)
        {
            Module1.exd(this.mSessionID, sessionID);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.SESSIONSSTOPTRANSFERS, new xActionFunction(this.xSessionsStopTransfers));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SessionsStopTransfersAll()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.SESSIONSSTOPTRANSFERSALL, new xActionFunction(this.xSessionsStopTransfersAll));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateAdminSettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATEADMIN, new xActionFunction(this.xUpdateAdminSettings));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateGeneralSettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATEGEN, new xActionFunction(this.xUpdateGeneralSettings));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateWASettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATEWA, new xActionFunction(this.xUpdateWASettings));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateMessages()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATEMESSAGES, new xActionFunction(this.xUpdateMessages));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UpdateLicenseKeys([MarshalAs(UnmanagedType.U1)] bool allowHardwareChange)
        {
            // The allowHardwareChange flag goes to Module1.exc together with mLicenseKeys before
            // the UPDATELICENSEKEYS action is dispatched. CommitLicenseKeys is a separate call
            // with its own action value.
            Module1.exc(this.mLicenseKeys, allowHardwareChange);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATELICENSEKEYS, new xActionFunction(this.xUpdateLicenseKeys));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CreateSSLCertCreate()
        {
            // Creating and importing a certificate are separate actions, and each has a matching
            // COMMIT value and wrapper. The wrappers themselves enforce no order between the
            // create and commit calls.
            return this.xDoAction(SAFClientMainGUI.SAFACTION.CREATESSLCERTCREATE, new xActionFunction(this.xCreateSSLCertCreate));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CreateSSLCertImport()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.CREATESSLCERTIMPORT, new xActionFunction(this.xCreateSSLCertImport));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CreateUser()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.CREATEUSER, new xActionFunction(this.xCreateUser));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CreateGroup()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.CREATEGROUP, new xActionFunction(this.xCreateGroup));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateUser()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATEUSER, new xActionFunction(this.xUpdateUser));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateGroup()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.UPDATEGROUP, new xActionFunction(this.xUpdateGroup));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DeleteSSLCert(String certName)
        {
            Module1.efw(this.mName, certName);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.DELETESSLCERT, new xActionFunction(this.xDeleteSSLCert));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DeleteUser(String user)
        {
            Module1.efw(this.mName, user);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.DELETEUSER, new xActionFunction(this.xDeleteUser));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DeleteGroup(String user)
        {
            Module1.efw(this.mName, user);
            return this.xDoAction(SAFClientMainGUI.SAFACTION.DELETEGROUP, new xActionFunction(this.xDeleteGroup));
        }

        /// <summary>
        /// All nine Commit wrappers share the xCommitSent worker and differ only in the SAFACTION
        /// value they pass.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitAdminSettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITADMIN, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitGeneralSettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITGEN, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitWASettings()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITWA, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitMessages()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITMESSAGES, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitSSLCertCreate()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITSSLCERTCREATE, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitSSLCertImport()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITSSLCERTIMPORT, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitLicenseKeys()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITLICENSEKEYS, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitUser()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITUSER, new xActionFunction(this.xCommitSent));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommitGroup()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.COMMITGROUP, new xActionFunction(this.xCommitSent));
        }

        /// <summary>
        /// SaveUsers and SaveGroups each have their own worker, unlike the Commit wrappers, which
        /// all use xCommitSent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveUsers()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.SAVEUSERS, new xActionFunction(this.xSaveUsers));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveGroups()
        {
            return this.xDoAction(SAFClientMainGUI.SAFACTION.SAVEGROUPS, new xActionFunction(this.xSaveGroups));
        }

        /// <summary>
        /// Maps an action, read through the pointer, to a lowercase keyword. The pointer is
        /// dereferenced once with no null check, so it must be valid. NONE and any value outside 1
        /// to 60 both give an empty string, so an empty result does not show which of the two
        /// occurred.
        /// </summary>
        public unsafe string sGetActionString(SAFClientMainGUI.SAFACTION* action)
        {
            switch (*action)
            {
                case SAFClientMainGUI.SAFACTION.NONE:
                    return "";

                // Keywords are fixed lowercase strings, and several differ from the enum names.
                // For example, RETRDIRVIEW gives retrievefolderview and RETRWA gives
                // retrievewebadminsettings.
                case SAFClientMainGUI.SAFACTION.CONNECTLOCAL:
                    return "connectlocal";

                case SAFClientMainGUI.SAFACTION.CONNECTREMOTE:
                    return "connectremote";

                case SAFClientMainGUI.SAFACTION.DISCONNECT:
                    return "disconnect";

                case SAFClientMainGUI.SAFACTION.TERMINATE:
                    return "termintate";

                case SAFClientMainGUI.SAFACTION.ACTIVATE:
                    return "activate";

                case SAFClientMainGUI.SAFACTION.DEACTIVATE:
                    return "deactivate";

                case SAFClientMainGUI.SAFACTION.VERIFYUPDATEAVAILABLE:
                    return "verifyupdateavailable";

                case SAFClientMainGUI.SAFACTION.DOWNLOADUPDATEANDDISCONNECT:
                    return "downloadupdate";

                case SAFClientMainGUI.SAFACTION.RETRSTATUS:
                    return "retrievestatus";

                case SAFClientMainGUI.SAFACTION.QUERYACTIVITY:
                    return "queryactivity";

                case SAFClientMainGUI.SAFACTION.QUERYACTIVITYRESULTS:
                    return "queryactivityresults";

                case SAFClientMainGUI.SAFACTION.RETRLIVESESSIONS:
                    return "retrievelivesessions";

                case SAFClientMainGUI.SAFACTION.QUERYOLDSESSIONS:
                    return "queryoldsessions";

                case SAFClientMainGUI.SAFACTION.QUERYOLDSESSIONSRESULTS:
                    return "queryoldsessionsresults";

                case SAFClientMainGUI.SAFACTION.QUERYLOGSMAIN:
                    return "querylogsmain";

                case SAFClientMainGUI.SAFACTION.QUERYLOGSUSERS:
                    return "querylogsusers";

                case SAFClientMainGUI.SAFACTION.QUERYLOGSRESULTS:
                    return "querylogsresults";

                case SAFClientMainGUI.SAFACTION.RETRADMIN:
                    return "retrieveadminsettings";

                case SAFClientMainGUI.SAFACTION.RETRGEN:
                    return "retrievegeneralsettings";

                case SAFClientMainGUI.SAFACTION.RETRWA:
                    return "retrievewebadminsettings";

                case SAFClientMainGUI.SAFACTION.RETRMESSAGES:
                    return "retrievemessages";

                case SAFClientMainGUI.SAFACTION.RETRSSLCERTS:
                    return "retrievesslcertificates";

                case SAFClientMainGUI.SAFACTION.RETRLICENSESTATUS:
                    return "retrievelicensestatus";

                case SAFClientMainGUI.SAFACTION.RETRUSERS:
                    return "retrieveusers";

                case SAFClientMainGUI.SAFACTION.RETRGROUPS:
                    return "retrievegroups";

                case SAFClientMainGUI.SAFACTION.RETRGROUPSALL:
                    return "retrievegroupsall";

                case SAFClientMainGUI.SAFACTION.RETRDIRVIEWDRIVES:
                    return "retrievefolderviewdrives";

                case SAFClientMainGUI.SAFACTION.RETRDIRVIEW:
                    return "retrievefolderview";

                case SAFClientMainGUI.SAFACTION.RETRSSLCERT:
                    return "retrievesslcertificate";

                case SAFClientMainGUI.SAFACTION.RETRUSER:
                    return "retrieveuser";

                case SAFClientMainGUI.SAFACTION.RETRGROUP:
                    return "retievegroup";

                case SAFClientMainGUI.SAFACTION.SESSIONSDISCONNECTUSERS:
                    return "disconnectusers";

                case SAFClientMainGUI.SAFACTION.SESSIONSDISCONNECTUSERSALL:
                    return "disconnectusersall";

                case SAFClientMainGUI.SAFACTION.SESSIONSSTOPTRANSFERS:
                    return "stoptransfers";

                case SAFClientMainGUI.SAFACTION.SESSIONSSTOPTRANSFERSALL:
                    return "stoptransfersall";

                case SAFClientMainGUI.SAFACTION.UPDATEADMIN:
                    return "updateadminsettings";

                case SAFClientMainGUI.SAFACTION.UPDATEGEN:
                    return "updategeneralsettings";

                case SAFClientMainGUI.SAFACTION.UPDATEWA:
                    return "updatewebadminsettings";

                case SAFClientMainGUI.SAFACTION.UPDATEMESSAGES:
                    return "updatemessages";

                case SAFClientMainGUI.SAFACTION.UPDATELICENSEKEYS:
                    return "updatelicensekeys";

                case SAFClientMainGUI.SAFACTION.UPDATEUSER:
                    return "updateuser";

                case SAFClientMainGUI.SAFACTION.UPDATEGROUP:
                    return "updategroup";

                case SAFClientMainGUI.SAFACTION.CREATESSLCERTCREATE:
                    return "sslcertificatecreate";

                case SAFClientMainGUI.SAFACTION.CREATESSLCERTIMPORT:
                    return "sslcertificateimport";

                case SAFClientMainGUI.SAFACTION.CREATEUSER:
                    return "createuser";

                case SAFClientMainGUI.SAFACTION.CREATEGROUP:
                    return "creategroup";

                case SAFClientMainGUI.SAFACTION.DELETESSLCERT:
                    return "deletesslcertificate";

                case SAFClientMainGUI.SAFACTION.DELETEUSER:
                    return "deleteuser";

                case SAFClientMainGUI.SAFACTION.DELETEGROUP:
                    return "deletegroup";

                // The COMMIT actions map to keywords that start with save. COMMITUSER gives
                // saveuser while SAVEUSERS gives saveusers, so those two differ only by the
                // trailing s.
                case SAFClientMainGUI.SAFACTION.COMMITADMIN:
                    return "saveadminsettings";

                case SAFClientMainGUI.SAFACTION.COMMITGEN:
                    return "savegeneralsettings";

                case SAFClientMainGUI.SAFACTION.COMMITWA:
                    return "savewebadminsettings";

                case SAFClientMainGUI.SAFACTION.COMMITMESSAGES:
                    return "savemessages";

                case SAFClientMainGUI.SAFACTION.COMMITSSLCERTCREATE:
                    return "savesslcertificatecreate";

                case SAFClientMainGUI.SAFACTION.COMMITSSLCERTIMPORT:
                    return "savesslcertificateimport";

                case SAFClientMainGUI.SAFACTION.COMMITLICENSEKEYS:
                    return "savelicensekeys";

                case SAFClientMainGUI.SAFACTION.COMMITUSER:
                    return "saveuser";

                case SAFClientMainGUI.SAFACTION.COMMITGROUP:
                    return "savegroup";

                case SAFClientMainGUI.SAFACTION.SAVEUSERS:
                    return "saveusers";

                case SAFClientMainGUI.SAFACTION.SAVEGROUPS:
                    return "savegroups";

                // Reached for an integer cast to the enum that lies outside it, such as
                // (SAFACTION)61.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Linear scan of mRequests for the first entry whose RequestID equals the argument. With
        /// IDs [0, 7, 7], asking for 7 returns the action of index 1, and asking for 3 returns
        /// NONE.
        /// </summary>
        private SAFClientMainGUI.SAFACTION xGetAction(uint requestID)
        {
            for (int num = 0; num < this.mRequests.Count; num++)
            {
                if (this.mRequests[num].RequestID == requestID)
                {
                    return this.mRequests[num].Action;
                }
            }
            return SAFClientMainGUI.SAFACTION.NONE;
        }

        /// <summary>
        /// Removes at most one entry, the first with a matching ID. With IDs [0, 7, 7], deleting 7
        /// leaves [0, 7] and returns true; deleting 3 changes nothing and returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool xDeleteAction(uint requestID)
        {
            for (int num = 0; num < this.mRequests.Count; num++)
            {
                if (this.mRequests[num].RequestID == requestID)
                {
                    // The method returns right after RemoveAt, so the index shift caused by the
                    // removal never affects the loop.
                    this.mRequests.RemoveAt(num);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the managed path (A_0 true) calls eyk; a call with false runs nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.eyk();
            }
        }

        /// <summary>
        /// Runs the managed cleanup first and then suppresses finalization of this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
