// The stand-in for the FTP server's admin service, which this repository does not have: it
// answers the admin client's requests from its own state and runs a small FTP control
// listener whose connections are the sessions that the client watches.
using System;
using System.Threading;

namespace AFSServer
{
	static class Program
	{
		/// <summary>AFSServer.exe [--admin-port N] [--data FILE]; listens on 127.0.0.1 only.</summary>
		static int Main(string[] args)
		{
			int adminPort = 4021;
			string dataFile = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--admin-port" && int.TryParse(args[i + 1], out int port))
					adminPort = port;
				else if (args[i] == "--data")
					dataFile = args[i + 1];
				else
				{
					Console.Error.WriteLine("usage: AFSServer.exe [--admin-port N] [--data FILE]");
					return 2;
				}
			}
			var service = new AdminService(dataFile);
			service.Start(adminPort);
			Console.WriteLine("admin service on 127.0.0.1:" + service.AdminPort);
			service.Terminated.WaitOne();
			return 0;
		}
	}
}
