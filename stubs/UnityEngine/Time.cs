// Stand-in for Unity's engine (UnityEngine): frame time, advanced by the player's frame loop.
namespace UnityEngine
{
	public static partial class Time
	{
		public static float timeScale = 1f;
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float realtimeSinceStartup { get { return unscaledTime; } }
		public static float timeSinceLevelLoad { get { return time - Engine.LevelLoadTime; } }
		public static int frameCount { get; internal set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		/// <summary>
		/// Unsmoothed here, the plain deltaTime, whereas Unity averages it over recent frames.
		/// </summary>
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float maximumDeltaTime { get; set; } = 0.3333333f;
	}
}
