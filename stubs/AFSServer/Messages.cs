using System;
using afs;
using std;

namespace AFSServer
{
	/// <summary>The stand-in's messages, which its FTP listener sends, and their defaults.</summary>
	public partial class AdminService
	{
		private FTPMessages mMessages = xDefaultMessages();

		/// <summary>The messages the FTP listener sends, by name, with their default texts.</summary>
		private static FTPMessages xDefaultMessages()
		{
			var messages = new FTPMessages { messageLineSize = 80 };
			string[,] defaults =
			{
				{ "Welcome", "Welcome to the FTP server." },
				{ "Goodbye", "Goodbye." },
				{ "Logged in", "User logged in." },
				{ "Login failed", "Login incorrect." },
				{ "Password required", "Password required." },
			};
			for (int i = 0; i < defaults.GetLength(0); i++)
			{
				messages.messageNames.Add(new fc(defaults[i, 0]));
				messages.messages.Add(new fc(defaults[i, 1]));
			}
			return messages;
		}

		/// <summary>The text of a message, by name.</summary>
		private string xMessage(string name)
		{
			for (int i = 0; i < mMessages.messageNames.Count; i++)
				if (mMessages.messageNames[i].text == name)
					return mMessages.messages[i].text;
			return name;
		}

		private static string xCheckMessages(FTPMessages messages)
		{
			if (messages.messageLineSize < 20)
				return "The message line size must be at least 20.";
			return messages.messages.Count == messages.messageNames.Count ? null : "Every message needs its name.";
		}
	}
}
