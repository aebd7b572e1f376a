using System;
using System.IO;
using System.Linq;
using afs;
using Reply = afs.AFSMainAppClient.Reply;

namespace AFSServer
{
	/// <summary>The folder views of the stand-in's own machine: its drives, then a folder's subfolders (full paths).</summary>
	public partial class AdminService
	{
		private static SAFDirView xDrives()
		{
			var view = new SAFDirView();
			view.folders.AddRange(DriveInfo.GetDrives().Select(d => d.Name).Distinct().OrderBy(n => n));
			return view;
		}

		private static Reply xDirView(string folder)
		{
			if (!Directory.Exists(folder ?? ""))
				return Fail("There is no folder " + folder + ".");
			var view = new SAFDirView { folder = folder };
			try
			{
				view.folders.AddRange(Directory.GetDirectories(folder).OrderBy(n => n, StringComparer.OrdinalIgnoreCase));
			}
			catch (UnauthorizedAccessException)
			{
			}
			return Ok(view);
		}
	}
}
