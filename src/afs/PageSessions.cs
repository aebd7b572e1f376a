/*
 * Shows one list of sessions: the live ones, plus the closed ones that fall in the chosen time
 * span. From this list the user can open a session's logs, stop transfers or disconnect users.
 * xSearch sends two requests through mSAFSessions and sets one flag for each. As each answer
 * arrives, RetrievedMonResultsLive or RetrievedMonResultsOld is called, and the list is rebuilt
 * from both stored results. Every action sends its commands and then searches again so the list is
 * refreshed. SetNodeLogs must be called first, so that viewing logs has a node to select.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices; //pour appel dll
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions; //regular expression
using AFSAdmin;

using Microsoft.Win32;

using cclib;

namespace afs
{
	public partial class PageSessions : PageAFS
	{
		/// <summary>
		/// This container owns the context menu, so disposing it in ReleaseComponents also disposes
		/// the menu.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableLayoutPanelMain;
		private GroupBox groupBoxLiveSessions;
		private TableLayoutPanel tableLayoutPanelSessions;
		private ComboBox comboBoxTimeSpan;
		private GUIListView listViewSessions;
		private ColumnHeader columnHeaderStartTime;
		private ColumnHeader columnHeaderDuration;
		private ColumnHeader columnHeaderUser;
		private ColumnHeader columnHeaderIPAdress;
		private ColumnHeader columnHeaderAction;
		private ColumnHeader columnHeaderDetail;
		private ColumnHeader columnHeaderDataIn;
		private ColumnHeader columnHeaderDataOut;
		private ColumnHeader columnHeaderUploaded;
		private ColumnHeader columnHeaderDownloaded;
		private ColumnHeader columnHeaderDeleted;
		private ColumnHeader columnHeaderSessionID;
		private ColumnHeader columnHeaderEndTime;
		private ContextMenuStrip contextMenuStripSessions;
		private ToolStripMenuItem viewlogsToolStripMenuItem;
		private ToolStripMenuItem stoptransfersToolStripMenuItem;
		private ToolStripMenuItem stoptransfersallToolStripMenuItem;
		private ToolStripMenuItem disconnectusersToolStripMenuItem;
		private ToolStripMenuItem disconnectusersallToolStripMenuItem;
		private TableLayoutPanel tableLayoutPanelButtons;
		private Button buttonDisconnectUsersAll;
		private Button buttonDisconnectUsers;
		private Button buttonStopTransfersAll;
		private Button buttonStopTransfers;
		private Button buttonViewLogs;

		/// <summary>
		/// The combo box index is cast straight to this enum, so the items must be listed in the
		/// enum's order.
		/// </summary>
		private Module1.TIMESPAN mTimeSpan;

		private NodeLogs mNodeLogs = null;

		/// <summary>
		/// Each flag is true while its answer is still awaited. When a request call returns false,
		/// its flag starts out false.
		/// </summary>
		bool mRetrievingLive = false;
		bool mRetrievingOld = false;
		
			
		/// <summary>
		/// Because it is static, each new page overwrites it for every instance.
		/// </summary>
		protected static DateTime cDateTimeNow = new DateTime(1970, 1, 1);
		
		public PageSessions(FormAFS form, NodeAFS node)
			: base(form, node)
		{
			try
			{
				InitializeComponent();

				xSetTableFirstColumnWidth();

				xShowGroupBoxStatus(false);

				// With both flags false, each call rebuilds the list at once from the results
				// mSAFSessions already holds.
				RetrievedMonResultsLive();
				RetrievedMonResultsOld();

				xInitListView(listViewSessions);
				listViewSessions.Sort();

				xInitTimeSpan();

				listViewSessions.BringToFront();

				cDateTimeNow = DateTime.Now;


				xDoTranslations();
				xDoDisablations();
			}
			catch (Exception ex)
			{
				// A failure goes to Program.HandleException instead of leaving the constructor, so
				// the page is still created.
				Program.HandleException(ex);
			}
			finally
			{
			}
		}
        public void SetNodeLogs(NodeLogs nodeLogs)
        {
            mNodeLogs = nodeLogs;
        }

		private void ReleaseComponents()
		{
			System.ComponentModel.IContainer container = components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		#region public
        public void Search()
        {
            xSearch();
        }

        /// <summary>Empties the list; no retrieval is running any more.</summary>
        public void Reset()
        {
            listViewSessions.Items.Clear();
            xSetRetrieving(false);
        }

        public unsafe void RetrieveLiveIfReq()
        {
            // A new search starts only when Module1.eox accepts the current span and no answer is
            // pending, so repeated calls don't stack requests.
            if (Module1.eox(mTimeSpan))
            {
                if (!xGetRetrieving())
                {
                    xSearch();
                }
            }
        }

        public void RetrievedMonResultsLive()
        {
            // Example: a search sets both flags. The live answer comes first, finds the old flag
            // still set, clears only its own flag and waits. The old answer then finds the live
            // flag clear and rebuilds once with both results.
            if (mRetrievingOld == true)
            {
                mRetrievingLive = false;
            }
            else
            {
                xRetrievedMonResults();
            }
        }

        public void RetrievedMonResultsOld()
        {
            if (mRetrievingLive == true)
            {
                mRetrievingOld = false;
            }
            else
            {
                xRetrievedMonResults();
            }
        }
        #endregion

		#region protected
		protected override void xDoTranslations()
		{
			this.xDoTranslation(this.listViewSessions);
		}

		protected override void xSetTableFirstColumnWidth()
		{
			this.xSetTableFullWidth(this.tableLayoutPanelButtons);
   
            // Refills the combo box, passing the current span.
            xRefreshComboBox();
		}
		protected override void xUpdateSettingsToPage()
		{
			this.listViewSessions.Focus();
		}
		protected override void xRetrieveSettingsFromPage()
		{
		}
		protected override void xDoDisablations()
		{
		}
		protected override void xEnableOverallEnableControl()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
        protected bool xGetRetrieving()
        {
			return this.mRetrievingLive || this.mRetrievingOld;
        }

        protected void xSetRetrieving([MarshalAs(UnmanagedType.U1)]  bool retrieving)
        {
			mRetrievingLive = retrieving;
			mRetrievingOld = retrieving;
        }
		#endregion

		#region private

		/// <summary>
		/// Asks for the live sessions and for the closed sessions of the chosen span; each flag
		/// stays set only while its answer is awaited.
		/// </summary>
		private void xSearch()
		{
			DataLogQuery query = mSAFSessions.GetMonDataQuery();
			// The span's bounds are written into the query before QueryOldSessions sends it.
			Module1.xGetTimeSpan(mTimeSpan, out query.from, out query.to);
			mRetrievingLive = mSAFSessions.RetrieveLiveSessions();
			mRetrievingOld = mSAFSessions.QueryOldSessions();
		}

		/// <summary>One row per session, live or closed, in the list's 13 columns; the sessions selected stay selected.</summary>
		private void xRetrievedMonResults()
		{
			// Clearing both flags here lets RetrieveLiveIfReq start the next search.
			xSetRetrieving(false);
			// The ids are taken before Clear so that rows with the same session id can be selected
			// again afterwards.
			List<string> selected = xSelectedSessionIDs().ConvertAll(id => id.id);
			listViewSessions.BeginUpdate();
			listViewSessions.Items.Clear();
			// Live sessions come first, then the closed ones from the span query.
			var sessions = new List<NetServiceLiveStatus.Session>(mSAFSessions.GetLiveSessions().sessions);
			sessions.AddRange(mSAFSessions.GetMonDataResults().sessions.sessions);
			foreach (NetServiceLiveStatus.Session session in sessions)
			{
				// A live session is measured up to now and a closed one up to its end time. For
				// example, a start of 10:00:00 and an end of 11:30:15 show as 01:30:15.
				TimeSpan duration = (session.live ? DateTime.Now : session.endTime) - session.startTime;
				ListViewItem item = listViewSessions.Items.Add(new ListViewItem(new string[] {
					session.startTime.ToString("yyyy-MM-dd HH:mm:ss"), duration.ToString(@"hh\:mm\:ss"), session.user, session.ipAddress,
					session.action, session.detail, session.dataIn.ToString(), session.dataOut.ToString(), session.uploaded.ToString(),
					session.downloaded.ToString(), session.deleted.ToString(), session.sessionID,
					session.live ? "" : session.endTime.ToString("yyyy-MM-dd HH:mm:ss") }));
				item.Selected = selected.Contains(session.sessionID);
			}
			listViewSessions.EndUpdate();
		}

		private void xInitTimeSpan()
		{
			mTimeSpan = Module1.TIMESPAN.TODAY;
			xRefreshComboBox();
		}

		private void xRefreshComboBox()
		{
			Module1.xFillTimeSpans(comboBoxTimeSpan, mForm, mTimeSpan);
		}

		private void comboBoxTimeSpan_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Changing the span runs a new search at once.
			mTimeSpan = (Module1.TIMESPAN)comboBoxTimeSpan.SelectedIndex;
			xSearch();
		}

		/// <summary>The session ids of the selected rows.</summary>
		private List<EventLogSessionID> xSelectedSessionIDs()
		{
			var ids = new List<EventLogSessionID>();
			foreach (ListViewItem item in listViewSessions.SelectedItems)
				ids.Add(new EventLogSessionID(item.SubItems[columnHeaderSessionID.Index].Text));
			return ids;
		}

		/// <summary>The logs of the selected session: its id goes into the logs query and the logs node is shown.</summary>
		private void xViewLogs()
		{
			List<EventLogSessionID> ids = xSelectedSessionIDs();
			if (ids.Count == 0)
				return;
			EventLogQuery query = mSAFLogs.GetMonLogsQuery();
			query.type = 0;
			// Only the first selected session is used, even when several rows are selected.
			query.sessionID = ids[0].id;
			mForm.SelectNode(mNodeLogs);
		}

		private void buttonStopTransfers_Click(object sender, EventArgs e)
		{
			// Each selected session gets its own command. With nothing selected, no command is
			// sent, but the search still runs.
			foreach (EventLogSessionID id in xSelectedSessionIDs())
				mSAFSessions.SessionsStopTransfers(id);
			xSearch();
		}

		private void buttonStopTransfersAll_Click(object sender, EventArgs e)
		{
			// This command does not depend on the selection. The search that follows refreshes the
			// list.
			mSAFSessions.SessionsStopTransfersAll();
			xSearch();
		}

		private void buttonDisconnectUsers_Click(object sender, EventArgs e)
		{
			foreach (EventLogSessionID id in xSelectedSessionIDs())
				mSAFSessions.SessionsDisconnectUsers(id);
			xSearch();
		}

		private void buttonDisconnectUsersAll_Click(object sender, EventArgs e)
		{
			// This command does not depend on the selection either, and the list is refreshed the
			// same way.
			mSAFSessions.SessionsDisconnectUsersAll();
			xSearch();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxLiveSessions = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelSessions = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxTimeSpan = new System.Windows.Forms.ComboBox();
			this.listViewSessions = new cclib.GUIListView();
			this.columnHeaderStartTime = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDuration = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderUser = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderIPAdress = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAction = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDetail = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDataIn = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDataOut = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderUploaded = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDownloaded = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDeleted = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSessionID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderEndTime = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStripSessions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewlogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stoptransfersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stoptransfersallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectusersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectusersallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
			this.buttonDisconnectUsersAll = new System.Windows.Forms.Button();
			this.buttonDisconnectUsers = new System.Windows.Forms.Button();
			this.buttonStopTransfersAll = new System.Windows.Forms.Button();
			this.buttonStopTransfers = new System.Windows.Forms.Button();
			this.buttonViewLogs = new System.Windows.Forms.Button();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxLiveSessions.SuspendLayout();
			this.tableLayoutPanelSessions.SuspendLayout();
			this.contextMenuStripSessions.SuspendLayout();
			this.tableLayoutPanelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxLiveSessions, 0, 0);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 1;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(654, 364);
			this.tableLayoutPanelMain.TabIndex = 0;
			// 
			// groupBoxLiveSessions
			// 
			this.groupBoxLiveSessions.Controls.Add(this.tableLayoutPanelSessions);
			this.groupBoxLiveSessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxLiveSessions.Location = new System.Drawing.Point(3, 3);
			this.groupBoxLiveSessions.Name = "groupBoxLiveSessions";
			this.groupBoxLiveSessions.Size = new System.Drawing.Size(648, 358);
			this.groupBoxLiveSessions.TabIndex = 0;
			this.groupBoxLiveSessions.TabStop = false;
			this.groupBoxLiveSessions.Text = "sessions";
			// 
			// tableLayoutPanelSessions
			// 
			this.tableLayoutPanelSessions.ColumnCount = 1;
			this.tableLayoutPanelSessions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSessions.Controls.Add(this.comboBoxTimeSpan, 0, 0);
			this.tableLayoutPanelSessions.Controls.Add(this.listViewSessions, 0, 1);
			this.tableLayoutPanelSessions.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
			this.tableLayoutPanelSessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSessions.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanelSessions.Name = "tableLayoutPanelSessions";
			this.tableLayoutPanelSessions.RowCount = 4;
			this.tableLayoutPanelSessions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSessions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelSessions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelSessions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelSessions.Size = new System.Drawing.Size(642, 339);
			this.tableLayoutPanelSessions.TabIndex = 0;
			// 
			// comboBoxTimeSpan
			// 
			this.comboBoxTimeSpan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxTimeSpan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTimeSpan.FormattingEnabled = true;
			this.comboBoxTimeSpan.Location = new System.Drawing.Point(3, 3);
			this.comboBoxTimeSpan.Name = "comboBoxTimeSpan";
			this.comboBoxTimeSpan.Size = new System.Drawing.Size(636, 21);
			this.comboBoxTimeSpan.TabIndex = 0;
			this.comboBoxTimeSpan.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTimeSpan_SelectionChangeCommitted);
			// 
			// listViewSessions
			// 
			this.listViewSessions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStartTime,
            this.columnHeaderDuration,
            this.columnHeaderUser,
            this.columnHeaderIPAdress,
            this.columnHeaderAction,
            this.columnHeaderDetail,
            this.columnHeaderDataIn,
            this.columnHeaderDataOut,
            this.columnHeaderUploaded,
            this.columnHeaderDownloaded,
            this.columnHeaderDeleted,
            this.columnHeaderSessionID,
            this.columnHeaderEndTime});
			this.listViewSessions.ContextMenuStrip = this.contextMenuStripSessions;
			this.listViewSessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSessions.FullRowSelect = true;
			this.listViewSessions.Location = new System.Drawing.Point(3, 28);
			this.listViewSessions.Name = "listViewSessions";
			this.listViewSessions.Size = new System.Drawing.Size(636, 273);
			this.listViewSessions.TabIndex = 1;
			this.listViewSessions.UseCompatibleStateImageBehavior = false;
			this.listViewSessions.View = System.Windows.Forms.View.Details;
			this.listViewSessions.DoubleClick += new System.EventHandler(this.listViewSessions_DoubleClick);
			this.listViewSessions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewSessions_KeyDown);
			// 
			// columnHeaderStartTime
			// 
			this.columnHeaderStartTime.Text = "starttime";
			this.columnHeaderStartTime.Width = 155;
			// 
			// columnHeaderDuration
			// 
			this.columnHeaderDuration.Text = "duration";
			// 
			// columnHeaderUser
			// 
			this.columnHeaderUser.Text = "titleuser";
			this.columnHeaderUser.Width = 75;
			// 
			// columnHeaderIPAdress
			// 
			this.columnHeaderIPAdress.Text = "ipaddress";
			this.columnHeaderIPAdress.Width = 95;
			// 
			// columnHeaderAction
			// 
			this.columnHeaderAction.Text = "sessionaction";
			this.columnHeaderAction.Width = 115;
			// 
			// columnHeaderDetail
			// 
			this.columnHeaderDetail.Text = "sessionactiondetail";
			this.columnHeaderDetail.Width = 200;
			// 
			// columnHeaderDataIn
			// 
			this.columnHeaderDataIn.Text = "sessiondatain";
			this.columnHeaderDataIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderDataIn.Width = 45;
			// 
			// columnHeaderDataOut
			// 
			this.columnHeaderDataOut.Text = "sessiondataout";
			this.columnHeaderDataOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderDataOut.Width = 50;
			// 
			// columnHeaderUploaded
			// 
			this.columnHeaderUploaded.Text = "uploaded";
			this.columnHeaderUploaded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderUploaded.Width = 75;
			// 
			// columnHeaderDownloaded
			// 
			this.columnHeaderDownloaded.Text = "downloaded";
			this.columnHeaderDownloaded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderDownloaded.Width = 75;
			// 
			// columnHeaderDeleted
			// 
			this.columnHeaderDeleted.Text = "deleted";
			this.columnHeaderDeleted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderDeleted.Width = 50;
			// 
			// columnHeaderSessionID
			// 
			this.columnHeaderSessionID.Text = "sessionid";
			this.columnHeaderSessionID.Width = 110;
			// 
			// columnHeaderEndTime
			// 
			this.columnHeaderEndTime.Text = "endtime";
			this.columnHeaderEndTime.Width = 145;
			// 
			// contextMenuStripSessions
			// 
			this.contextMenuStripSessions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewlogsToolStripMenuItem,
            this.stoptransfersToolStripMenuItem,
            this.stoptransfersallToolStripMenuItem,
            this.disconnectusersToolStripMenuItem,
            this.disconnectusersallToolStripMenuItem});
			this.contextMenuStripSessions.Name = "contextMenuStripSessions";
			this.contextMenuStripSessions.Size = new System.Drawing.Size(172, 114);
			// 
			// viewlogsToolStripMenuItem
			// 
			this.viewlogsToolStripMenuItem.Name = "viewlogsToolStripMenuItem";
			this.viewlogsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.viewlogsToolStripMenuItem.Text = "viewlogs";
			this.viewlogsToolStripMenuItem.Click += new System.EventHandler(this.buttonViewLogs_Click);
			// 
			// stoptransfersToolStripMenuItem
			// 
			this.stoptransfersToolStripMenuItem.Name = "stoptransfersToolStripMenuItem";
			this.stoptransfersToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.stoptransfersToolStripMenuItem.Text = "stoptransfers";
			this.stoptransfersToolStripMenuItem.Click += new System.EventHandler(this.buttonStopTransfers_Click);
			// 
			// stoptransfersallToolStripMenuItem
			// 
			this.stoptransfersallToolStripMenuItem.Name = "stoptransfersallToolStripMenuItem";
			this.stoptransfersallToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.stoptransfersallToolStripMenuItem.Text = "stoptransfersall";
			this.stoptransfersallToolStripMenuItem.Click += new System.EventHandler(this.buttonStopTransfersAll_Click);
			// 
			// disconnectusersToolStripMenuItem
			// 
			this.disconnectusersToolStripMenuItem.Name = "disconnectusersToolStripMenuItem";
			this.disconnectusersToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.disconnectusersToolStripMenuItem.Text = "disconnectusers";
			this.disconnectusersToolStripMenuItem.Click += new System.EventHandler(this.buttonDisconnectUsers_Click);
			// 
			// disconnectusersallToolStripMenuItem
			// 
			this.disconnectusersallToolStripMenuItem.Name = "disconnectusersallToolStripMenuItem";
			this.disconnectusersallToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.disconnectusersallToolStripMenuItem.Text = "disconnectusersall";
			this.disconnectusersallToolStripMenuItem.Click += new System.EventHandler(this.buttonDisconnectUsersAll_Click);
			// 
			// tableLayoutPanelButtons
			// 
			this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.tableLayoutPanelButtons.ColumnCount = 5;
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.Controls.Add(this.buttonDisconnectUsersAll, 4, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonDisconnectUsers, 3, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonStopTransfersAll, 2, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonStopTransfers, 1, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonViewLogs, 0, 0);
			this.tableLayoutPanelButtons.Location = new System.Drawing.Point(1, 304);
			this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			this.tableLayoutPanelButtons.RowCount = 1;
			this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtons.Size = new System.Drawing.Size(640, 25);
			this.tableLayoutPanelButtons.TabIndex = 2;
			// 
			// buttonDisconnectUsersAll
			// 
			this.buttonDisconnectUsersAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonDisconnectUsersAll.Location = new System.Drawing.Point(513, 1);
			this.buttonDisconnectUsersAll.Margin = new System.Windows.Forms.Padding(1);
			this.buttonDisconnectUsersAll.Name = "buttonDisconnectUsersAll";
			this.buttonDisconnectUsersAll.Size = new System.Drawing.Size(126, 23);
			this.buttonDisconnectUsersAll.TabIndex = 4;
			this.buttonDisconnectUsersAll.Text = "disconnectusersall";
			this.buttonDisconnectUsersAll.UseVisualStyleBackColor = true;
			this.buttonDisconnectUsersAll.Click += new System.EventHandler(this.buttonDisconnectUsersAll_Click);
			// 
			// buttonDisconnectUsers
			// 
			this.buttonDisconnectUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonDisconnectUsers.Location = new System.Drawing.Point(385, 1);
			this.buttonDisconnectUsers.Margin = new System.Windows.Forms.Padding(1);
			this.buttonDisconnectUsers.Name = "buttonDisconnectUsers";
			this.buttonDisconnectUsers.Size = new System.Drawing.Size(126, 23);
			this.buttonDisconnectUsers.TabIndex = 3;
			this.buttonDisconnectUsers.Text = "disconnectusers";
			this.buttonDisconnectUsers.UseVisualStyleBackColor = true;
			this.buttonDisconnectUsers.Click += new System.EventHandler(this.buttonDisconnectUsers_Click);
			// 
			// buttonStopTransfersAll
			// 
			this.buttonStopTransfersAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonStopTransfersAll.Location = new System.Drawing.Point(257, 1);
			this.buttonStopTransfersAll.Margin = new System.Windows.Forms.Padding(1);
			this.buttonStopTransfersAll.Name = "buttonStopTransfersAll";
			this.buttonStopTransfersAll.Size = new System.Drawing.Size(126, 23);
			this.buttonStopTransfersAll.TabIndex = 2;
			this.buttonStopTransfersAll.Text = "stoptransfersall";
			this.buttonStopTransfersAll.UseVisualStyleBackColor = true;
			this.buttonStopTransfersAll.Click += new System.EventHandler(this.buttonStopTransfersAll_Click);
			// 
			// buttonStopTransfers
			// 
			this.buttonStopTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonStopTransfers.Location = new System.Drawing.Point(129, 1);
			this.buttonStopTransfers.Margin = new System.Windows.Forms.Padding(1);
			this.buttonStopTransfers.Name = "buttonStopTransfers";
			this.buttonStopTransfers.Size = new System.Drawing.Size(126, 23);
			this.buttonStopTransfers.TabIndex = 1;
			this.buttonStopTransfers.Text = "stoptransfers";
			this.buttonStopTransfers.UseVisualStyleBackColor = true;
			this.buttonStopTransfers.Click += new System.EventHandler(this.buttonStopTransfers_Click);
			// 
			// buttonViewLogs
			// 
			this.buttonViewLogs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonViewLogs.Location = new System.Drawing.Point(1, 1);
			this.buttonViewLogs.Margin = new System.Windows.Forms.Padding(1);
			this.buttonViewLogs.Name = "buttonViewLogs";
			this.buttonViewLogs.Size = new System.Drawing.Size(126, 23);
			this.buttonViewLogs.TabIndex = 0;
			this.buttonViewLogs.Text = "viewlogs";
			this.buttonViewLogs.UseVisualStyleBackColor = true;
			this.buttonViewLogs.Click += new System.EventHandler(this.buttonViewLogs_Click);
			// 
			// PageSessions
			// 
			this.ClientSize = new System.Drawing.Size(654, 364);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "PageSessions";
			this.Text = "sessions";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.groupBoxLiveSessions.ResumeLayout(false);
			this.tableLayoutPanelSessions.ResumeLayout(false);
			this.contextMenuStripSessions.ResumeLayout(false);
			this.tableLayoutPanelButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		private void buttonViewLogs_Click(object sender, EventArgs e)
		{
			xViewLogs();
		}

		private void listViewSessions_DoubleClick(object sender, EventArgs e)
		{
			xViewLogs();
		}

		private void listViewSessions_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter opens the logs, just as a double-click or the button does.
			if (e.KeyCode == Keys.Return)
			{
				xViewLogs();
			}
		}
		#endregion
	}
}
