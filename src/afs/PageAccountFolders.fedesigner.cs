/*
 * Releases the designer component container when the page is disposed.
 */
using System.Windows.Forms;

namespace afs
{
    using global::System;
    
    public partial class PageAccountFolders
    {
        private void DisposeComponents()
        {
            System.ComponentModel.IContainer components = this.components;
            if ((components != null))
                components.Dispose();
        }

        /// <summary>
        /// With disposing true, the container goes first and the base dispose still runs if that
        /// throws; with false, only the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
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
