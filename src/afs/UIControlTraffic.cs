namespace afs
{
	/// <summary>Copies between the data of the dialogs and the settings.</summary>
	internal static class UIControlTraffic
	{
		public static void NetIPControlEntryCopy(NetIPControlEntry target, NetIPControlEntry source)
		{
			Module1.xCopy(target, source);
		}
	}
}
