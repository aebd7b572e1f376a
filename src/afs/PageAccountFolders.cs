/*
 * Builds a settings page for the folders of either a user or a group account. The choice is made
 * once in the constructor and kept in mSettings for the page's handlers.
 */
using System.Windows.Forms;

namespace afs
{
    public partial class PageAccountFolders : PageAFS
    {
        /// <summary>
        /// Owner window for the folder browse dialog.
        /// </summary>
        private Form mFormPopup;
        private AccountDetail mSettings;
        private bool mIsUser;

        public unsafe PageAccountFolders(FormAFS form, NodeAFS node, Form formPopup, bool user) : base(form, node)
        {
            mFormPopup = formPopup;
            AccountDetail accountDetail;

            if (user)
            {
                accountDetail = form.GetSAFSettings().GetUser();
            }
            else
            {
                accountDetail = form.GetSAFSettings().GetGroup();
            }

            mSettings = accountDetail;
            mIsUser = user;

            bool okay = false;

            try
            {
                InitializeComponent();

                mForm.Translate(addToolStripMenuItem);
                mForm.Translate(editToolStripMenuItem);
                mForm.Translate(deleteToolStripMenuItem);
                okay = true;
            }
            finally
            {
                // If InitializeComponent or a translation throws, okay stays false, so the
                // half-built page is disposed through the base class before the exception leaves
                // the constructor.
                if (!okay) base.Dispose(true);
            }
        }
    }
}
