/*
 * Provides the FTP settings node in the settings tree. Its constructor registers four pages and
 * disposes itself if any page fails to build. Selecting the node loads the general settings and
 * the SSL certificates into the shared settings object. Save, reset and restore are all passed on
 * to that object's general-settings calls, and a successful RETRGEN result pushes fresh values to
 * the pages.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml .XPath;
using cclib;
using cce;
using ccguicom;
using ccguidotnet;
using System .Runtime .CompilerServices;

namespace afs
{
	class NodeFTP : NodeAFS
	{
		public NodeFTP(FormAFS g) : base (g, 
			"ftp", "settings_ftp_selected", "settings_ftp_none", "settings_ftp_hover")
		{
			try
			{
				xAddPageAndTranslate(new PageFTP(g, this));
				xAddPageAndTranslate(new PageFTPProtocol(g, this));
				xAddPageAndTranslate(new PageFTPLimits(g, this));
				xAddPageAndTranslate(new PageIPControlFTP(g, this));
			}
			catch (Exception)
			{
				// Dispose the partly built node before rethrowing, so a failed page constructor
				// does not leave it undisposed.
				Dispose(true);
				throw;
			}
		}

		public override void HandleSAFResult(SAFClientMainGUI.SAFACTION action, bool success)
		{
			// Only a successful RETRGEN result refreshes the pages; other actions and failures are
			// ignored.
			if (success && action == SAFClientMainGUI.SAFACTION.RETRGEN)
				UpdateSettingsToPages();
		}

		public override bool xIsSettingsSame()
		{
			return mSAFSettings.IsSameGeneralSettings();
		}

		public override bool xIsDisabledByCurrentSettings()
		{
			return false;
		}

		public override bool xIsDisabledByLicense()
		{
			return false;
		}

		public override bool xHandleSelected()
		{
			// Both the general settings and the certificate list are loaded here, because the
			// pages read from both.
			mSAFSettings.RetrieveGeneralSettings();
			mSAFSettings.RetrieveSSLCerts();
			return true;
		}

		public override void xHandleTimer(uint id)
		{
		}

		public override bool xSaveSettings()
		{
			mSAFSettings.UpdateGeneralSettings();
			return false;
		}

		public override void xResetSettings()
		{
			mSAFSettings.ResetGeneralSettings();
		}

		public override void xRestoreOriginalSettings()
		{
			mSAFSettings.RestoreGeneralSettings();
		}
	};
};
