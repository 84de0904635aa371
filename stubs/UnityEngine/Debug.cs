// Stand-in for Unity's engine (UnityEngine): the log, written to the console, with Unity's log callbacks.
using System;

namespace UnityEngine
{
	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

	public static partial class Debug
	{
		public static bool developerConsoleVisible { get; set; }
		/// <summary>
		/// Always false in this stub, unlike Unity, where it is true in the Editor and in
		/// development builds.
		/// </summary>
		public static bool isDebugBuild { get { return false; } }

		/// <summary>Where the log goes; the player points it at its output.</summary>
		public static Action<string> Writer = s => Console.Error.WriteLine(s);

		public static void Log(object message) { Write(LogType.Log, message, null); }
		public static void Log(object message, Object context) { Write(LogType.Log, message, context); }
		public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
		public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
		public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, context); }
		public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
		public static void LogError(object message) { Write(LogType.Error, message, null); }
		public static void LogError(object message, Object context) { Write(LogType.Error, message, context); }
		public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception, null); }
		public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception, context); }
		public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed", null); }
		public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message, null); }
		/// <summary>
		/// Does nothing here; in Unity it pauses the Editor.
		/// </summary>
		public static void Break() { }
		/// <summary>
		/// The draw calls do nothing here, unlike Unity, which draws the line in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void ClearDeveloperConsole() { }

		internal static void Write(LogType type, object message, Object context)
		{
			string text = message is Exception e ? e.GetType().Name + ": " + e.Message : message?.ToString() ?? "Null";
			string stack = message is Exception ex ? ex.StackTrace ?? "" : "";
			Writer?.Invoke((type == LogType.Log ? "" : type + ": ") + text);
			Application.RaiseLog(text, stack, type);
		}
	}
}
