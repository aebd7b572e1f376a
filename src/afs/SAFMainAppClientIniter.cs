using System;
using System.Configuration;

namespace afs
{
	/// <summary>
	/// Where and as whom the client connects: the remote host, the admin port, the admin user and
	/// password, from the appSettings of AFSAdmin.exe.config.
	/// </summary>
	public class SAFMainAppClientIniter
	{
		public SAFMainAppClientIniter()
		{
			KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
			Host = settings["AdminHost"]?.Value ?? "";
			Port = int.TryParse(settings["AdminPort"]?.Value, out int port) ? port : 0;
			User = settings["AdminUser"]?.Value ?? "";
			Password = settings["AdminPassword"]?.Value ?? "";
		}

		/// <summary>This machine, which ConnectLocal reaches.</summary>
		public const string LocalHost = "127.0.0.1";

		public string Host { get; }

		/// <summary>The host ConnectRemote reaches: the configured one, or this machine when none is.</summary>
		public string RemoteHost => Host.Length > 0 ? Host : LocalHost;

		public int Port { get; }

		public string User { get; }

		public string Password { get; }
	}
}
