using System;
using System.Collections.Generic;

namespace cclib
{
	/// <summary>
	/// An entry of the navigation panel; its pages show as tabs when it is selected.
	/// </summary>
	public abstract class GUINode : IDisposable
	{
		private readonly List<GUIPage> mPages = new List<GUIPage>();

		protected GUINode(GUIForm form, string name, string imgSelected, string imgNone, string imgHover)
		{
			GUIForm = form;
			Name = name;
			ImageSelected = imgSelected;
			ImageNone = imgNone;
			ResetAllowed = true;
		}

		public GUIForm GUIForm { get; }

		public string Name { get; }

		public string ImageSelected { get; }

		public string ImageNone { get; }

		public bool ResetAllowed { get; private set; }

		public IList<GUIPage> Pages => mPages;

		/// <summary>
		/// Refreshes every page from the settings it shows.
		/// </summary>
		public void UpdateSettingsToPages()
		{
			foreach (GUIPage page in mPages)
				page.UpdateSettingsToPage();
			GUIForm.xUpdateButtons();
		}

		protected void xAddPageAndTranslate(GUIPage page)
		{
			mPages.Add(page);
			page.xPrepare();
		}

		protected void xSetResetAllowed(bool allowed)
		{
			ResetAllowed = allowed;
		}

		/// <summary>Whether the edited settings equal the last ones retrieved or saved.</summary>
		public abstract bool xIsSettingsSame();

		/// <summary>Whether the current settings turn the pages off but for their overall enable control.</summary>
		public abstract bool xIsDisabledByCurrentSettings();

		/// <summary>Whether the licence turns the pages off.</summary>
		public abstract bool xIsDisabledByLicense();

		/// <summary>Called on selection; true when the pages can be filled at once from the data held.</summary>
		public abstract bool xHandleSelected();

		/// <summary>Called by the form's timer <paramref name="id"/> while this node is selected.</summary>
		public abstract void xHandleTimer(uint id);

		/// <summary>Sends the edits; true when the save is complete, false while the server's answer is awaited.</summary>
		public abstract bool xSaveSettings();

		public abstract void xResetSettings();

		public abstract void xRestoreOriginalSettings();

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (GUIPage page in mPages)
					page.Dispose();
				mPages.Clear();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
