using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace afs
{
	/// <summary>
	/// Activity page: the logins, data in and data out of the chosen span, per interval, drawn as
	/// a chart of three rows; the values of the interval under the mouse show under it.
	/// </summary>
	public class PageActivity : PageAFS
	{
		private static readonly string[] cSeriesKeys = { "logins:", "datain:", "dataout:" };
		private static readonly Color[] cSeriesColors = { Color.SeaGreen, Color.SteelBlue, Color.IndianRed };

		private TableLayoutPanel tableLayoutPanelMain;
		private GroupBox groupBoxActivity;
		private TableLayoutPanel tableLayoutPanelActivity;
		private ComboBox comboBoxTimeSpan;
		private Panel panelChart;
		private Label labelInterval;

		private Module1.TIMESPAN mTimeSpan;
		private bool mRetrieving;
		private DateTime mTo;
		private readonly List<DataLogResults.Interval> mIntervals = new List<DataLogResults.Interval>();
		private int mMouseInterval = -1;

		public PageActivity(FormAFS form, NodeAFS node)
			: base(form, node)
		{
			InitializeComponent();
			xInitTimeSpan();
		}

		#region public

		public void Search()
		{
			xRefreshComboBox();
			xSearch();
		}

		/// <summary>Empties the chart; no query is running any more.</summary>
		public void Reset()
		{
			mIntervals.Clear();
			mRetrieving = false;
			mMouseInterval = -1;
			labelInterval.Text = "";
			panelChart.Invalidate();
		}

		/// <summary>Keeps the intervals that arrived (the results object is shared with the sessions) and draws them.</summary>
		public void RetrievedMonResults()
		{
			mIntervals.Clear();
			mIntervals.AddRange(mSAFActivity.GetMonDataResults().intervals);
			mTo = mSAFActivity.GetMonDataQuery().to;
			mRetrieving = false;
			mMouseInterval = -1;
			labelInterval.Text = "";
			panelChart.Invalidate();
		}

		/// <summary>Queries again while the chosen span reaches now and no query is running.</summary>
		public void RetrieveLiveIfReq()
		{
			if (Module1.eox(mTimeSpan) && !mRetrieving)
				xSearch();
		}

		/// <summary>Shows the values of the interval under the mouse once it points at another one.</summary>
		public void UpdateMouseMoveIfReq()
		{
			Point point = panelChart.PointToClient(Control.MousePosition);
			int index = -1;
			if (mIntervals.Count > 0 && panelChart.ClientRectangle.Contains(point))
				index = point.X * mIntervals.Count / panelChart.ClientSize.Width;
			if (index == mMouseInterval)
				return;
			mMouseInterval = index;
			labelInterval.Text = index < 0 ? "" : xIntervalText(index);
			panelChart.Invalidate();
		}

		#endregion

		#region protected

		protected override void xSetTableFirstColumnWidth()
		{
			xRefreshComboBox();
		}

		#endregion

		#region private

		private void xSearch()
		{
			DataLogQuery query = mSAFActivity.GetMonDataQuery();
			Module1.xGetTimeSpan(mTimeSpan, out query.from, out query.to);
			mRetrieving = mSAFActivity.QueryActivity();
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

		private string xIntervalText(int index)
		{
			DataLogResults.Interval interval = mIntervals[index];
			DateTime end = index + 1 < mIntervals.Count ? mIntervals[index + 1].start : mTo;
			return interval.start.ToString("yyyy-MM-dd HH:mm") + " - " + end.ToString("HH:mm") + "   "
				+ mForm.TranslateLiteral("logins:") + " " + interval.logins + "   "
				+ mForm.TranslateLiteral("datain:") + " " + interval.dataIn.ToString("N0") + "   "
				+ mForm.TranslateLiteral("dataout:") + " " + interval.dataOut.ToString("N0");
		}

		private static ulong xValue(DataLogResults.Interval interval, int series)
		{
			return series == 0 ? interval.logins : series == 1 ? interval.dataIn : interval.dataOut;
		}

		/// <summary>The series' largest value in the span.</summary>
		private ulong xSeriesMax(int series)
		{
			ulong max = 0;
			foreach (DataLogResults.Interval interval in mIntervals)
				max = Math.Max(max, xValue(interval, series));
			return max;
		}

		/// <summary>One row per series, each scaled to its own largest value; the interval under the mouse is shaded.</summary>
		private void panelChart_Paint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Size size = panelChart.ClientSize;
			int rowHeight = size.Height / cSeriesKeys.Length;
			int count = mIntervals.Count;
			if (mMouseInterval >= 0 && count > 0)
				graphics.FillRectangle(Brushes.LightYellow, mMouseInterval * size.Width / count, 0, Math.Max(1, size.Width / count), size.Height);
			for (int series = 0; series < cSeriesKeys.Length; series++)
			{
				int top = series * rowHeight;
				ulong max = xSeriesMax(series);
				using (var brush = new SolidBrush(cSeriesColors[series]))
				{
					for (int i = 0; i < count; i++)
					{
						int height = (int)(xValue(mIntervals[i], series) * (ulong)(rowHeight - 16) / Math.Max(1, max));
						int left = i * size.Width / count;
						graphics.FillRectangle(brush, left, top + rowHeight - height, Math.Max(1, (i + 1) * size.Width / count - left - 1), height);
					}
					graphics.DrawString(mForm.TranslateLiteral(cSeriesKeys[series]) + " " + (count > 0 ? max.ToString("N0") : ""), Font, brush, 2, top + 1);
				}
				graphics.DrawLine(Pens.Gray, 0, top + rowHeight - 1, size.Width, top + rowHeight - 1);
			}
		}

		private void comboBoxTimeSpan_SelectionChangeCommitted(object sender, EventArgs e)
		{
			mTimeSpan = (Module1.TIMESPAN)comboBoxTimeSpan.SelectedIndex;
			xSearch();
		}

		private void InitializeComponent()
		{
			this.tableLayoutPanelMain = new TableLayoutPanel();
			this.groupBoxActivity = new GroupBox();
			this.tableLayoutPanelActivity = new TableLayoutPanel();
			this.comboBoxTimeSpan = new ComboBox();
			this.panelChart = new Panel();
			this.labelInterval = new Label();
			this.tableLayoutPanelMain.SuspendLayout();
			this.groupBoxActivity.SuspendLayout();
			this.tableLayoutPanelActivity.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.groupBoxActivity, 0, 0);
			this.tableLayoutPanelMain.Dock = DockStyle.Fill;
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 1;
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Size = new Size(654, 364);
			// 
			// groupBoxActivity
			// 
			this.groupBoxActivity.Controls.Add(this.tableLayoutPanelActivity);
			this.groupBoxActivity.Dock = DockStyle.Fill;
			this.groupBoxActivity.Name = "groupBoxActivity";
			this.groupBoxActivity.Text = "activity";
			// 
			// tableLayoutPanelActivity
			// 
			this.tableLayoutPanelActivity.ColumnCount = 1;
			this.tableLayoutPanelActivity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelActivity.Controls.Add(this.comboBoxTimeSpan, 0, 0);
			this.tableLayoutPanelActivity.Controls.Add(this.panelChart, 0, 1);
			this.tableLayoutPanelActivity.Controls.Add(this.labelInterval, 0, 2);
			this.tableLayoutPanelActivity.Dock = DockStyle.Fill;
			this.tableLayoutPanelActivity.Name = "tableLayoutPanelActivity";
			this.tableLayoutPanelActivity.RowCount = 3;
			this.tableLayoutPanelActivity.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			this.tableLayoutPanelActivity.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelActivity.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			// 
			// comboBoxTimeSpan
			// 
			this.comboBoxTimeSpan.Dock = DockStyle.Fill;
			this.comboBoxTimeSpan.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTimeSpan.Name = "comboBoxTimeSpan";
			this.comboBoxTimeSpan.SelectionChangeCommitted += new EventHandler(this.comboBoxTimeSpan_SelectionChangeCommitted);
			// 
			// panelChart
			// 
			this.panelChart.BackColor = Color.White;
			this.panelChart.BorderStyle = BorderStyle.Fixed3D;
			this.panelChart.Dock = DockStyle.Fill;
			this.panelChart.Name = "panelChart";
			this.panelChart.Paint += new PaintEventHandler(this.panelChart_Paint);
			this.panelChart.Resize += (s, e) => this.panelChart.Invalidate();
			// 
			// labelInterval
			// 
			this.labelInterval.Dock = DockStyle.Fill;
			this.labelInterval.Name = "labelInterval";
			this.labelInterval.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// PageActivity
			// 
			this.ClientSize = new Size(654, 364);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "PageActivity";
			this.Text = "activity";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.groupBoxActivity.ResumeLayout(false);
			this.tableLayoutPanelActivity.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
