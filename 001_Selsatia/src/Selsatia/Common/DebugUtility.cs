using System.Diagnostics;

namespace Selsatia.Common
{
	/// <summary>
	/// Logging meant for the editor only: in a player build the calls are compiled out.
	/// </summary>
	public static class DebugUtility
	{
		[Conditional("UNITY_EDITOR")]
		public static void LogWarningEditorOnly(string message)
		{
			UnityEngine.Debug.LogWarning(message);
		}
	}
}
