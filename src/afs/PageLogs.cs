/*
 * Log viewer page that shows query results as read-only text and lets the user pick a time span,
 * open filters, refresh, and save, copy or select the text. A search fills the mSAFLogs query's
 * from/to range from the chosen span, starts the query and records whether it is now retrieving.
 * The results come back later through RetrievedMonResults, which fills the text box and clears
 * that flag. While the flag is set, xDoDisablations relabels the refresh button and disables it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace afs
{
    public partial class PageLogs : PageAFS
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanelMain;
        private GroupBox groupBoxLogs;
        private TableLayoutPanel tableLayoutPanelLogs;
        private TableLayoutPanel tableLayoutPanelSearch;
        private ComboBox comboBoxTimeSpan;
        private Button buttonRefresh;
        private Button buttonFilter;
        private TextBox textBoxLogs;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button buttonSaveAs;
        private Button buttonCopy;
        private Button buttonSelectAll;

        /// <summary>
        /// Set from the result of the query start call, and cleared when results arrive or on
        /// Reset.
        /// </summary>
        private bool mRetrieving;
        private Module1.TIMESPAN mTimeSpan;

        /// <summary>
        /// InitializeComponent must run first, because xInitTimeSpan fills comboBoxTimeSpan, which
        /// is created there.
        /// </summary>
        public PageLogs(FormAFS form, NodeAFS node) : base(form, node)
        {
            InitializeComponent();
            xInitTimeSpan();
        }

        private void xDisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        public void Reset()
        {
            this.textBoxLogs.Text = "";
            this.xSetRetrieving(false);
        }

        public void Search()
        {
            // We need to refresh the page
            this.xRefreshComboBox();

            this.xSearch();
        }

        public void RetrievedMonResults()
        {
            this.xRetrievedMonResults();
        }

        protected override void xSetTableFirstColumnWidth()
        {
            this.xSetTableFullWidth(this.tableLayoutPanelButtons);

            this.xRefreshComboBox();
        }

        protected override void xUpdateSettingsToPage()
        {
        }

        // Not implemented
        protected override void xRetrieveSettingsFromPage()
        {
        }

        /// <summary>
        /// While retrieving, the button reads the translated "searching" followed by "..." and is
        /// disabled. Otherwise it reads the translated "refresh" and is enabled.
        /// </summary>
        protected override void xDoDisablations()
        {
            string text;
            bool retrieving = this.xGetRetrieving();

            if (retrieving)
            {
                text = this.mForm.TranslateLiteralNoShortcutKeys("searching") + "...";
            }
            else
            {
                text = this.mForm.TranslateLiteral("refresh");
            }

            this.buttonRefresh.Text = text;
            // As long as we're not retrieving, refresh is always enabled/disabled by itself.
            this.xEnableControl(this.buttonRefresh, !retrieving);
        }

        // Not needed
        protected override void xEnableOverallEnableControl()
        {
            
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool xGetRetrieving()
        {
            return this.mRetrieving;
        }

        protected void xSetRetrieving([MarshalAs(UnmanagedType.U1)] bool retrieving)
        {
            this.mRetrieving = retrieving;
        }

        /// <summary>
        /// Queries the logs of the chosen span that fit the filters: the user logs, or the FTP or
        /// application logs.
        /// </summary>
        private void xSearch()
        {
            EventLogQuery query = this.mSAFLogs.GetMonLogsQuery();
            Module1.xGetTimeSpan(this.mTimeSpan, out query.from, out query.to);
            // Type 2 runs QueryLogsUsers and any other type runs QueryLogsMain. The call's boolean
            // result becomes the retrieving flag, so a start that returns false leaves refresh
            // enabled.
            this.xSetRetrieving(query.type == 2 ? this.mSAFLogs.QueryLogsUsers() : this.mSAFLogs.QueryLogsMain());
            // Applied at once so the button shows the searching state before any results arrive.
            this.xApplyDisablations();
        }

        private void xRetrievedMonResults()
        {
            // Lines are joined with CRLF because a multiline TextBox needs \r\n to break lines.
            this.textBoxLogs.Text = string.Join("\r\n", this.mSAFLogs.GetMonLogsResults().lines);
            this.xSetRetrieving(false);
            this.xApplyDisablations();
        }

        private void xInitTimeSpan()
        {
            this.mTimeSpan = Module1.TIMESPAN.TODAY;
            this.xRefreshComboBox();
        }

        private void xRefreshComboBox()
        {
            Module1.xFillTimeSpans(this.comboBoxTimeSpan, this.mForm, this.mTimeSpan);
        }

        // Event handlers:
        private void comboBoxTimeSpan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The cast relies on each item's position matching a TIMESPAN value; for example,
            // index 0 maps to the enum value 0. A committed selection starts a search straight
            // away.
            this.mTimeSpan = (Module1.TIMESPAN)this.comboBoxTimeSpan.SelectedIndex;
            this.xSearch();
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // WriteAllText replaces any existing file at the chosen path. Nothing is
                    // written if the dialog is cancelled.
                    System.IO.File.WriteAllText(dialog.FileName, this.textBoxLogs.Text);
                }
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            using (FormLogFilters f = new FormLogFilters(this.mForm, this.mNode))
            {
                // The search reruns only when the filter dialog closes with OK, so cancelling
                // leaves the shown logs as they are.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.xSearch();
                }
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.xSearch();
        }
        
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            this.textBoxLogs.Copy();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            this.textBoxLogs.SelectAll();
        }



        /// <summary>
        /// Lays out a search row (span combo, filters, refresh), a log text box that takes the
        /// remaining height, a row of three equal buttons, and a 10-pixel bottom spacer row.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.groupBoxLogs = new GroupBox();
            this.tableLayoutPanelLogs = new TableLayoutPanel();
            this.tableLayoutPanelSearch = new TableLayoutPanel();
            this.comboBoxTimeSpan = new ComboBox();
            this.buttonRefresh = new Button();
            this.buttonFilter = new Button();
            this.textBoxLogs = new TextBox();
            this.tableLayoutPanelButtons = new TableLayoutPanel();
            this.buttonSaveAs = new Button();
            this.buttonCopy = new Button();
            this.buttonSelectAll = new Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxLogs.SuspendLayout();
            this.tableLayoutPanelLogs.SuspendLayout();
            this.tableLayoutPanelSearch.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxLogs, 0, 0);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 294);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxLogs
            // 
            this.groupBoxLogs.Controls.Add(this.tableLayoutPanelLogs);
            this.groupBoxLogs.Dock = DockStyle.Fill;
            this.groupBoxLogs.Location = new System.Drawing.Point(3, 3);
            this.groupBoxLogs.Name = "groupBoxLogs";
            this.groupBoxLogs.Size = new System.Drawing.Size(578, 288);
            this.groupBoxLogs.TabIndex = 0;
            this.groupBoxLogs.TabStop = false;
            this.groupBoxLogs.Text = "logs";
            // 
            // tableLayoutPanelLogs
            // 
            this.tableLayoutPanelLogs.ColumnCount = 1;
            this.tableLayoutPanelLogs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLogs.Controls.Add(this.tableLayoutPanelSearch, 0, 0);
            this.tableLayoutPanelLogs.Controls.Add(this.textBoxLogs, 0, 1);
            this.tableLayoutPanelLogs.Controls.Add(this.tableLayoutPanelButtons, 0, 2);
            this.tableLayoutPanelLogs.Dock = DockStyle.Fill;
            this.tableLayoutPanelLogs.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelLogs.Name = "tableLayoutPanelLogs";
            this.tableLayoutPanelLogs.RowCount = 4;
            this.tableLayoutPanelLogs.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanelLogs.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLogs.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanelLogs.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanelLogs.Size = new System.Drawing.Size(572, 269);
            this.tableLayoutPanelLogs.TabIndex = 0;
            // 
            // tableLayoutPanelSearch
            // 
            this.tableLayoutPanelSearch.ColumnCount = 3;
            this.tableLayoutPanelSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanelSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanelSearch.Controls.Add(this.comboBoxTimeSpan, 0, 0);
            this.tableLayoutPanelSearch.Controls.Add(this.buttonRefresh, 2, 0);
            this.tableLayoutPanelSearch.Controls.Add(this.buttonFilter, 1, 0);
            this.tableLayoutPanelSearch.Dock = DockStyle.Fill;
            this.tableLayoutPanelSearch.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSearch.Margin = new Padding(0, 0, 1, 0);
            this.tableLayoutPanelSearch.Name = "tableLayoutPanelSearch";
            this.tableLayoutPanelSearch.RowCount = 1;
            this.tableLayoutPanelSearch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelSearch.Size = new System.Drawing.Size(571, 25);
            this.tableLayoutPanelSearch.TabIndex = 1;
            // 
            // comboBoxTimeSpan
            //      
            this.comboBoxTimeSpan.Dock = DockStyle.Fill;
            this.comboBoxTimeSpan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTimeSpan.FormattingEnabled = true;
            this.comboBoxTimeSpan.Location = new System.Drawing.Point(3, 3);
            this.comboBoxTimeSpan.Margin = new Padding(3, 3, 2, 0);
            this.comboBoxTimeSpan.Name = "comboBoxTimeSpan";
            this.comboBoxTimeSpan.Size = new System.Drawing.Size(366, 21);
            this.comboBoxTimeSpan.TabIndex = 0;
            this.comboBoxTimeSpan.SelectionChangeCommitted += new EventHandler(this.comboBoxTimeSpan_SelectionChangeCommitted);
            this.buttonRefresh.Location = new System.Drawing.Point(472, 2);
            this.buttonRefresh.Margin = new Padding(1, 2, 1, 0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(98, 23);
            this.buttonRefresh.TabIndex = 2;
            this.buttonRefresh.Text = "refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Location = new System.Drawing.Point(372, 2);
            this.buttonFilter.Margin = new Padding(1, 2, 1, 0);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(98, 23);
            this.buttonFilter.TabIndex = 1;
            this.buttonFilter.Text = "filters";
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new EventHandler(this.buttonFilter_Click);
            // 
            // textBoxLogs
            // 
            this.textBoxLogs.Dock = DockStyle.Fill;
            this.textBoxLogs.HideSelection = false;
            this.textBoxLogs.Location = new System.Drawing.Point(3, 28);
            this.textBoxLogs.Multiline = true;
            this.textBoxLogs.Name = "textBoxLogs";
            this.textBoxLogs.ReadOnly = true;
            this.textBoxLogs.ScrollBars = ScrollBars.Both;
            this.textBoxLogs.Size = new System.Drawing.Size(566, 203);
            this.textBoxLogs.TabIndex = 2;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSaveAs, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCopy, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSelectAll, 2, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 234);
            this.tableLayoutPanelButtons.Margin = new Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(572, 25);
            this.tableLayoutPanelButtons.TabIndex = 2;
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Dock = DockStyle.Fill;
            this.buttonSaveAs.Location = new System.Drawing.Point(1, 1);
            this.buttonSaveAs.Margin = new Padding(1);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(188, 23);
            this.buttonSaveAs.TabIndex = 0;
            this.buttonSaveAs.Text = "saveas";
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Dock = DockStyle.Fill;
            this.buttonCopy.Location = new System.Drawing.Point(191, 1);
            this.buttonCopy.Margin = new Padding(1);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(188, 23);
            this.buttonCopy.TabIndex = 1;
            this.buttonCopy.Text = "copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new EventHandler(this.buttonCopy_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Dock = DockStyle.Fill;
            this.buttonSelectAll.Location = new System.Drawing.Point(381, 1);
            this.buttonSelectAll.Margin = new Padding(1);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(190, 23);
            this.buttonSelectAll.TabIndex = 2;
            this.buttonSelectAll.Text = "selectall";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new EventHandler(this.buttonSelectAll_Click);
            // 
            // PageLogs
            // 
            this.ClientSize = new System.Drawing.Size(584, 294);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PageLogs";
            this.Text = "logs";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxLogs.ResumeLayout(false);
            this.tableLayoutPanelLogs.ResumeLayout(false);
            this.tableLayoutPanelLogs.PerformLayout();
            this.tableLayoutPanelSearch.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Base disposal sits in a finally, so it still runs if disposing the components
                // throws.
                try
                {
                    this.xDisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
