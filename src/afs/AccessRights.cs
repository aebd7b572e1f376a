using System;

namespace afs
{
	/// <summary>What an account may do in a folder: view, create and modify folders; read, write, append and delete files.</summary>
	[Serializable]
	public class AccessRights
	{
		public bool folderView;
		public bool folderCreate;
		public bool folderModify;
		public bool fileRead;
		public bool fileWrite;
		public bool fileAppend;
		public bool fileDelete;

		public bool CanView() { return folderView; }

		public bool CanCreateFolder() { return folderCreate; }

		public bool CanModifyFolder() { return folderModify; }

		public bool CanReadFile() { return fileRead; }

		public bool CanWriteFile() { return fileWrite; }

		public bool CanAppendFile() { return fileAppend; }

		public bool CanDeleteFile() { return fileDelete; }
	}
}
