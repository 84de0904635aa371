namespace SydeRel
{
	/// <summary>Short names for the engine log.</summary>
	public static class Log
	{
		/// <summary>An error.</summary>
		public static void E(object message)
		{
			UnityEngine.Debug.LogError(message);
		}
	}
}
