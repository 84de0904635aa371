// Stand-in for Unity's engine (UnityEngine): the running application. Scene loads are handed to the
// player, which knows which root classes each scene holds.
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
	public enum SystemLanguage { Japanese = 22, English = 10, Unknown = 42 }

	public static partial class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		/// <summary>Set by the player: creates the root objects of the named scene (additive or not).</summary>
		public static Action<string, bool> SceneLoader;

		private static string sDataPath;
		private static string sPersistentDataPath;

		/// <summary>The project's Assets folder (001_Selsatia/src/Assets), found above the running program.</summary>
		public static string dataPath
		{
			get { return sDataPath ?? (sDataPath = FindAssets()); }
			set { sDataPath = value; }
		}

		/// <summary>Where the game keeps its files between starts: SELSATIA_DATA, else .data beside the part folders.</summary>
		public static string persistentDataPath
		{
			get
			{
				if (sPersistentDataPath == null)
				{
					string env = Environment.GetEnvironmentVariable("SELSATIA_DATA");
					sPersistentDataPath = !string.IsNullOrEmpty(env) ? env : Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(dataPath)), "..", ".data");
					sPersistentDataPath = Path.GetFullPath(sPersistentDataPath);
					Directory.CreateDirectory(sPersistentDataPath);
				}
				return sPersistentDataPath;
			}
			set { sPersistentDataPath = value; }
		}

		public static string temporaryCachePath { get { string p = Path.Combine(persistentDataPath, "tmp"); Directory.CreateDirectory(p); return p; } }
		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		public static bool isShowingSplashScreen { get { return false; } }
		public static bool runInBackground { get; set; }
		public static int targetFrameRate { get; set; } = -1;
		public static string unityVersion { get { return "5.3.4f1"; } }
		public static string bundleIdentifier { get; set; } = string.Empty;
		public static string version { get; set; } = "1.0.0";
		/// <summary>
		/// Platform, reachability and language are fixed values here, while Unity reports those of
		/// the device the player runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static SystemLanguage systemLanguage { get { return SystemLanguage.Japanese; } }

		public static string loadedLevelName { get; internal set; } = "";
		public static int loadedLevel { get; internal set; }

		public static event LogCallback logMessageReceived;

		public static void RegisterLogCallback(LogCallback handler) { logMessageReceived += handler; }

		internal static void RaiseLog(string condition, string stackTrace, LogType type)
		{
			try { logMessageReceived?.Invoke(condition, stackTrace, type); }
			catch (Exception e) { Console.Error.WriteLine("log callback failed: " + e.Message); }
		}

		public static void LoadLevel(string name) { Engine.RequestLoad(name, false); }
		public static void LoadLevelAdditive(string name) { Engine.RequestLoad(name, true); }
		/// <summary>
		/// The returned operation is already done, since ResourceRequest sets isDone when it is
		/// built, while Unity's asynchronous scene loads finish over later frames.
		/// </summary>
		public static AsyncOperation LoadLevelAsync(string name) { Engine.RequestLoad(name, false); return new ResourceRequest(null); }
		public static AsyncOperation LoadLevelAdditiveAsync(string name) { Engine.RequestLoad(name, true); return new ResourceRequest(null); }

		/// <summary>Opening a page is only printed: there is no browser.</summary>
		public static void OpenURL(string url) { Console.WriteLine("open-url: " + url); }

		public static bool Quitting { get; private set; }
		/// <summary>
		/// Unity's Quit ends the running player; here it only raises the Quitting flag and the
		/// program goes on.
		/// </summary>
		public static void Quit() { Quitting = true; }

		private static string FindAssets()
		{
			for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
			{
				string candidate = Path.Combine(dir, "001_Selsatia", "src", "Assets");
				if (Directory.Exists(Path.Combine(dir, "001_Selsatia"))) return candidate;
			}
			return Path.Combine(AppContext.BaseDirectory, "Assets");
		}
	}
}
