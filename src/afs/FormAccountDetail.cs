/*
 * Builds a tabbed popup for creating, copying or editing a user or group account. The constructor
 * takes the user or group settings from the main form and sets the window title key from the
 * create type. It then adds a user or group page, followed by four pages that both kinds share,
 * each told whether it serves a user. If any step throws, the base form is disposed before the
 * exception is rethrown.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using cclib;

namespace afs
{
	public class FormAccountDetail : GUIFormPopupTabCtrl
	{
		public enum CREATETYPE
		{
			CREATE,
			COPY,
			EDIT
		}

		private bool mUser;

		private unsafe AccountDetail mSettings;

		private System.ComponentModel.Container components;

		public unsafe FormAccountDetail(FormAFS form, NodeAFS node, CREATETYPE createType, [MarshalAs(UnmanagedType.U1)] bool user)
			: base(form, node)
		{
			// The user flag picks which settings object this dialog keeps.
			mSettings = user ? form.GetSAFSettings().GetUser() : form.GetSAFSettings().GetGroup();
			mUser = user;
			try
			{
				InitializeComponent();
				// InitializeComponent has already set a title key, so these switches only
				// overwrite it, and a create type not listed keeps that key.
				if (user)
				{
					switch (createType)
					{
						case CREATETYPE.CREATE:
							Text = "createuser";
							break;
						case CREATETYPE.COPY:
							Text = "copyuser";
							break;
						case CREATETYPE.EDIT:
							Text = "edituser";
							break;
						default:
							break;
					}
					xAddPage(new PageAccountUser(form, node));
				}
				else
				{
					switch (createType)
					{
						case CREATETYPE.CREATE:
							Text = "creategroup";
							break;
						case CREATETYPE.COPY:
							Text = "copygroup";
							break;
						case CREATETYPE.EDIT:
							Text = "editgroup";
							break;
						default:
							break;
					}
					xAddPage(new PageAccountGroup(form, node));
				}
				xAddPage(new PageAccountAccessRights(form, node, user));
				xAddPage(new PageAccountFolders(form, node, this, user));
				xAddPage(new PageAccountLimits(form, node, user));
				xAddPage(new PageIPControlAccount(form, node, user));
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void eyr()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		protected override void xUpdateSettingsToPage()
		{
		}

		protected override void xRetrieveSettingsFromPage()
		{
		}

		protected override void xDoDisablations()
		{
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			// FormAccountDetail
			Name = "FormAccountDetail";
			Text = "titleuser";
			ResumeLayout(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// On the finalizer path only the base is released, and the component container is left
			// alone.
			if (!A_0)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				eyr();
			}
			finally
			{
				base.Dispose(true);
			}
		}
	}
}
