// Stand-in for Unity's engine (UnityEngine): the device: screen, system information, sleep setting and
// the Android Java bridge (inert: a call answers an empty object, "" or zero).
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public sealed partial class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static bool fullScreen { get; set; } = true;
		/// <summary>
		/// Fixed at 320 here, unlike Unity, which reports the real screen's dpi.
		/// </summary>
		public static float dpi { get { return 320f; } }
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public sealed partial class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public sealed partial class SystemInfo
	{
		public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
		public static string deviceModel { get { return "Headless"; } }
		public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
		public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20); } }
	}

	public partial class AndroidJavaObject : IDisposable
	{
		private readonly string mClassName;

		public AndroidJavaObject(string className, params object[] args) { mClassName = className; }

		/// <summary>
		/// No Java is reached here: a call returns an empty value, where Unity calls the Java
		/// method through JNI.
		/// </summary>
		public T Call<T>(string methodName, params object[] args) { return Empty<T>(); }
		public void Call(string methodName, params object[] args) { }
		public T CallStatic<T>(string methodName, params object[] args) { return Empty<T>(); }
		public void CallStatic(string methodName, params object[] args) { }
		public T Get<T>(string fieldName) { return Empty<T>(); }
		public T GetStatic<T>(string fieldName) { return Empty<T>(); }
		public void Dispose() { }

		private static T Empty<T>()
		{
			if (typeof(T) == typeof(string)) return (T)(object)"";
			if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T))) return (T)(object)new AndroidJavaObject("java.lang.Object");
			return default(T);
		}
	}

	public partial class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
