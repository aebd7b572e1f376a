/*
 * Implements the FTP page, which edits ports, connection limits and SSL options. The constructor
 * takes the general settings and the SSL certificates from the form's shared settings before it
 * builds the controls. Every checkbox that has a handler calls CheckOrRadioItemChanged. Dispose
 * frees the designer components and then the base page.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml .XPath;
using cce;
using ccguicom;
using ccguidotnet;
using cclib;
using System .Runtime.CompilerServices;

namespace afs
{
	public partial class PageFTP : PageAFS
	{
		public PageFTP(FormAFS g, NodeAFS node)
			: base(g, node)
		{
			// Both references are set before InitializeComponent runs, so they exist as soon as
			// the controls do.
			mSettings = g.GetSAFSettings().GetGeneralSettings();
			mSSLCerts = g.GetSAFSettings().GetSSLCerts();
			try
			{
				InitializeComponent();
			}
			catch (Exception)
			{
				// If building the controls fails, the base page is disposed and the exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}
		}

		protected override void xSetTableFirstColumnWidth()
		{
			// Both tables get the same first-column width, which keeps their labels and checkboxes
			// aligned.
			xSetTableFirstColumnWidth(tableLayoutPanelPorts);
			xSetTableFirstColumnWidth(tableLayoutPanelSSL);
		}

		protected override void xEnableOverallEnableControl()
		{
		}

		/// <summary>
		/// checkBoxSSLDataByDefault has no CheckedChanged handler, so it triggers no such
		/// notification.
		/// </summary>
		private void checkBoxMaxConnections_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void checkBoxMaxConnectionsPerIP_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void checkBoxSSL_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void checkBoxSSLExplicit_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void checkBoxSSLv3TLSOnly_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		private void checkBoxSSLImplicit_CheckedChanged(object sender, EventArgs e)
		{
			CheckOrRadioItemChanged();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	};
};
