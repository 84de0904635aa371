using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// One hook on the engine's log for everyone who wants to hear it: the first handler added
	/// registers with Application once, and each log message goes to every handler.
	/// </summary>
	public static class LogCallbackRegister
	{
		private static Application.LogCallback mLogCallback;
		private static bool mIsRegistered;

		public static event Application.LogCallback LogCallback
		{
			add
			{
				Register();
				mLogCallback += value;
			}
			remove
			{
				mLogCallback -= value;
			}
		}

		private static void Register()
		{
			if (mIsRegistered)
			{
				return;
			}
			mIsRegistered = true;
			Application.RegisterLogCallback(OnLog);
		}

		private static void OnLog(string condition, string stackTrace, LogType type)
		{
			var handler = mLogCallback;
			if (handler != null)
			{
				handler(condition, stackTrace, type);
			}
		}
	}
}
