using System;
using System.Windows.Forms;

namespace afs
{
	/// <summary>
	/// The window that the network client notifies: a message posted to it runs its handler on
	/// the window's own thread.
	/// </summary>
	public class HWND__
	{
		private readonly Control mWindow;
		private readonly Action<uint> mHandler;

		public HWND__(Control window, Action<uint> handler)
		{
			mWindow = window;
			mHandler = handler;
		}

		public void PostMessage(uint msg)
		{
			if (mWindow.IsHandleCreated && !mWindow.IsDisposed)
				mWindow.BeginInvoke(mHandler, msg);
		}
	}
}
