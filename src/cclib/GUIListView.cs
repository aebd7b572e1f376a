using System;
using System.Collections;
using System.Windows.Forms;

namespace cclib
{
	/// <summary>
	/// A details list view that sorts on a click of a column header; a second click on the same
	/// column reverses the order. Numbers compare as numbers.
	/// </summary>
	public class GUIListView : ListView
	{
		private int mSortColumn;
		private bool mDescending;

		public GUIListView()
		{
			View = View.Details;
			ListViewItemSorter = new Comparer(this);
		}

		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			mDescending = e.Column == mSortColumn && !mDescending;
			mSortColumn = e.Column;
			Sort();
			base.OnColumnClick(e);
		}

		private class Comparer : IComparer
		{
			private readonly GUIListView mView;

			public Comparer(GUIListView view)
			{
				mView = view;
			}

			public int Compare(object x, object y)
			{
				string a = Text((ListViewItem)x), b = Text((ListViewItem)y);
				int result = double.TryParse(a, out double na) && double.TryParse(b, out double nb)
					? na.CompareTo(nb)
					: string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
				return mView.mDescending ? -result : result;
			}

			private string Text(ListViewItem item)
			{
				return mView.mSortColumn < item.SubItems.Count ? item.SubItems[mView.mSortColumn].Text : "";
			}
		}
	}
}
