/*
 * Builds a tabbed popup for a user or group account. The user flag picks which AccountDetail
 * record from the form's SAF settings is kept. The create, copy or edit mode sets the caption. One
 * account-type page is added, followed by four pages shared by both kinds. A failed construction
 * releases the base form, and the settings hooks are empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cclib;

namespace afs
{
	public partial class FormAccountDetail : GUIFormPopupTabCtrl
	{
		public unsafe FormAccountDetail( FormAFS form, NodeAFS node, CREATETYPE createType, bool user ) : base( form, node )
		{
			// A raw pointer into the settings object is kept in mSettings, which is why the
			// constructor is unsafe.
			AccountDetail* e = ( user ) ? form.GetSAFSettings().GetUser() : form.GetSAFSettings().GetGroup();
			bool m = false;
			
			mSettings = e;
			mUser = user;
			try
			{
				// Sets the caption to "titleuser"; the switches below replace it, so a createType
				// outside the three cases keeps that caption.
				InitializeComponent();
				if( user )
				{
					switch( createType )
					{
						case CREATETYPE.CREATE :
							Text = "createuser";
							break;
						
						case CREATETYPE.COPY :
							Text = "copyuser";
							break;
						
						case CREATETYPE.EDIT :
							Text = "edituser";
							break;
					}
					xAddPage( new PageAccountUser( form, node ) );
				}
				else
				{
					switch( createType )
					{
						case CREATETYPE.CREATE :
							Text = "creategroup";
							break;
						
						case CREATETYPE.COPY :
							Text = "copygroup";
							break;
						
						case CREATETYPE.EDIT :
							Text = "editgroup";
							break;
					}
					xAddPage( new PageAccountGroup( form, node ) );
				}
				xAddPage( new PageAccountAccessRights( form, node, user ) );
				xAddPage( new PageAccountFolders( form, node, this, user ) );
				xAddPage( new PageAccountLimits( form, node, user ) );
				xAddPage( new PageIPControlAccount( form, node, user ) );
				m = true;
			}
			finally
			{
				// m turns true only after every page is added, so a throw at any earlier step
				// disposes the half-built form.
				if( !m )
					base.Dispose( true );
			}
		}


		private void	InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = "FormAccountDetail";
			this.Text = "titleuser";
			this.ResumeLayout( false );
		}


		private void	DisposeComponents()
		{
			Container e = components;
			if( e != null )
				( ( IDisposable )e ).Dispose();
		}
		

		protected override void xUpdateSettingsToPage()
		{
		}


		protected override void xRetrieveSettingsFromPage()
		{
		}


		protected override void	xDoDisablations()
		{
		}


		protected override void	Dispose( bool e )
		{
			// The components container is disposed only when e is true; otherwise only the base
			// runs.
			if( e )
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose( true );
				}
			else
				base.Dispose( false );
		}
	}
}
