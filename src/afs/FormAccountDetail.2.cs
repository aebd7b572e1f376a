using System.ComponentModel;
using System.Windows.Forms;
using cclib;
using SAFClientMainGUI;

namespace afs
{
	public partial class FormAccountDetail : GUIFormPopupTabCtrl 
	{
		public enum CREATETYPE { CREATE, EDIT, COPY };
		///////////////////////////////
		// required for designer
		private System.ComponentModel.Container components = null;
		///////////////////////////////

		public FormAccountDetail(FormAFS form, NodeAFS node,  CREATETYPE createType, bool user) : base(form, node)
		{
            // The settings object is picked once here by the user flag, so a user dialog always
            // works on user settings and a group dialog on group settings.
            mSettings = (user? form.GetSAFSettings().GetUser() : form.GetSAFSettings().GetGroup());
			mUser = user;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The first tab depends on the account kind; the caption is set after
			// InitializeComponent so it replaces the designer's default title.
			if(user)
			{
				// Any other create type leaves the designer title in place.
				switch(createType)
				{
					case CREATETYPE.CREATE:	Text = "createuser";    break;
					case CREATETYPE.EDIT:	Text = "edituser";   break;
					case CREATETYPE.COPY:	Text = "copyuser";   break;
				}
				xAddPage(new PageAccountUser(form, node));
			}
			else 
			{
				switch(createType)
				{
					case CREATETYPE.CREATE:	Text = "creategroup";   break;
					case CREATETYPE.EDIT:	Text = "editgroup";   break;
					case CREATETYPE.COPY:	Text = "copygroup";   break;
				}
				xAddPage(new PageAccountGroup(form, node));
			}
			// These pages are shared by users and groups and follow the account page, so tab order
			// is account, access rights, folders, limits, IP control.
			xAddPage(new PageAccountAccessRights(form, node, user));
			// The folders page also receives this dialog, unlike the other pages.
			xAddPage(new PageAccountFolders(form, node, this, user));
			xAddPage(new PageAccountLimits(form, node, user));
			xAddPage(new PageIPControlAccount(form, node, user));
				
		}

        // make sure all objects the Node has references to are deleted here!
        // if you create a GUIObject, make sure you append a destroy here!
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // --- FINALIZE ---
                    if (components != null)
                    {
                        components.Dispose();
                    }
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

		/// <summary>
		/// Left empty: each added page moves its own settings, so the dialog itself has nothing to
		/// transfer or disable.
		/// </summary>
		protected override void xUpdateSettingsToPage()
		{
		}

		protected override void xRetrieveSettingsFromPage()
		{
		}

		protected override void xDoDisablations()
		{
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // FormAccountDetail
            // 
            this.Name = "FormAccountDetail";
            this.Text = "titleuser";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
