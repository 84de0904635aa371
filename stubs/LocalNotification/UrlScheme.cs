// Stand-in for the launch-URL plugin: the code the app was opened with comes from the setting SELSATIA_LAUNCH_CODE.
using System;

namespace SydeRel
{
	public static class UrlScheme
	{
		/// <summary>Read once per start; ClearCache drops it for the rest of the start.</summary>
		private static string mCode = Environment.GetEnvironmentVariable("SELSATIA_LAUNCH_CODE");

		public static bool Exist()
		{
			return !string.IsNullOrEmpty(mCode);
		}

		public static string Get()
		{
			return mCode ?? string.Empty;
		}

		public static void ClearCache()
		{
			mCode = null;
		}
	}
}
