using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using afs;
using Reply = afs.AFSMainAppClient.Reply;

namespace AFSServer
{
	/// <summary>The stand-in's users and groups, paged by name; SAVEUSERS/SAVEGROUPS write them to the data file, which is loaded at start.</summary>
	public partial class AdminService
	{
		public const uint PAGE_SIZE = 10;

		private SortedDictionary<string, AccountDetail> mUsers = new SortedDictionary<string, AccountDetail>(StringComparer.OrdinalIgnoreCase);
		private SortedDictionary<string, AccountDetail> mGroups = new SortedDictionary<string, AccountDetail>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Page <paramref name="page"/> (1-based, kept within the pages) of the names; page 0 is all of them.</summary>
		private static SAFAccountPage xAccountPage(SortedDictionary<string, AccountDetail> accounts, uint page)
		{
			var result = new SAFAccountPage { count = (uint)accounts.Count };
			if (page == 0)
			{
				result.names.AddRange(accounts.Keys);
				result.page = result.pages = 1;
				return result;
			}
			result.pages = Math.Max(1, (result.count + PAGE_SIZE - 1) / PAGE_SIZE);
			result.page = Math.Min(page, result.pages);
			result.names.AddRange(accounts.Keys.Skip((int)((result.page - 1) * PAGE_SIZE)).Take((int)PAGE_SIZE));
			return result;
		}

		private static Reply xAccount(SortedDictionary<string, AccountDetail> accounts, string name)
		{
			return accounts.TryGetValue(name ?? "", out AccountDetail account) ? Ok(account) : Fail("There is no account " + name + ".");
		}

		/// <summary>A create (no original name) or an update of the account named <paramref name="originalName"/>; null when it may be held.</summary>
		private string xCheckAccount(SortedDictionary<string, AccountDetail> accounts, string originalName, AccountDetail account)
		{
			if (account.name.Trim().Length == 0)
				return "The name must not be empty.";
			if (originalName != null && !accounts.ContainsKey(originalName))
				return "There is no account " + originalName + ".";
			if ((originalName == null || !string.Equals(originalName, account.name, StringComparison.OrdinalIgnoreCase)) && accounts.ContainsKey(account.name))
				return "An account named " + account.name + " already exists.";
			if (account.partOfGroup && !mGroups.ContainsKey(account.group))
				return "There is no group " + account.group + ".";
			return null;
		}

		private Reply xCommitAccount(SortedDictionary<string, AccountDetail> accounts, object[] held, string what)
		{
			string originalName = (string)held[0];
			var account = (AccountDetail)held[1];
			if (originalName != null)
				accounts.Remove(originalName);
			accounts[account.name] = account;
			xLog(LOG_APPLICATION, null, "save" + what, what + " " + account.name + " saved", "");
			return Ok(account);
		}

		private Reply xDeleteAccount(SortedDictionary<string, AccountDetail> accounts, string name)
		{
			if (!accounts.Remove(name ?? ""))
				return Fail("There is no account " + name + ".");
			xLog(LOG_APPLICATION, null, "deleteaccount", name + " deleted", "");
			return Ok();
		}

		/// <summary>Whether a user may log in to the FTP listener with this password.</summary>
		private bool xCheckFtpLogin(string user, string password)
		{
			if (user == null || !mUsers.TryGetValue(user, out AccountDetail account) || !account.enabled || account.password != password)
				return false;
			return !account.partOfGroup || mGroups.TryGetValue(account.group, out AccountDetail group) && group.enabled;
		}

		private Reply xSaveAccounts()
		{
			if (mDataFile == null)
				return Fail("The stand-in was started without a data file.");
			using (FileStream stream = File.Create(mDataFile))
				new BinaryFormatter().Serialize(stream, new object[] { mUsers, mGroups });
			return Ok();
		}

		private void xLoadAccounts()
		{
			if (mDataFile == null || !File.Exists(mDataFile))
				return;
			using (FileStream stream = File.OpenRead(mDataFile))
			{
				var accounts = (object[])new BinaryFormatter().Deserialize(stream);
				mUsers = (SortedDictionary<string, AccountDetail>)accounts[0];
				mGroups = (SortedDictionary<string, AccountDetail>)accounts[1];
			}
		}
	}
}
