/*
 * Stands in for UnityEngine.Debug. The two properties forward to Unity's, while every method has
 * an empty body and is marked Conditional on DEBUG_LOG. Calls to these methods, along with the
 * evaluation of their arguments, are left out wherever DEBUG_LOG is not defined; where it is
 * defined, they run but do nothing.
 */
using System;
using System.Diagnostics;
using UnityEngine;

using Object = UnityEngine.Object;

public static class Debug
{
	/// <summary>
	/// Reads and writes pass straight through to UnityEngine.Debug, whose name is written in full
	/// because Debug here means this class.
	/// </summary>
	public static bool developerConsoleVisible {
		get {
			return UnityEngine.Debug.developerConsoleVisible;
		}
		set {
			UnityEngine.Debug.developerConsoleVisible = value;
		}
	}

	public static bool isDebugBuild {
		get {
			return UnityEngine.Debug.isDebugBuild;
		}
	}

	/// <summary>
	/// Conditional takes effect at each call site, so DEBUG_LOG must be defined where the caller is
	/// compiled, not here.
	/// </summary>
	[Conditional ("DEBUG_LOG")]
	public static void Break ()
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void ClearDeveloperConsole ()
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DebugBreak ()
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawLine (Vector3 start, Vector3 end)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawLine (Vector3 start, Vector3 end, Color color)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawLine (Vector3 start, Vector3 end, Color color, float duration)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawLine (Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawRay (Vector3 start, Vector3 dir)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawRay (Vector3 start, Vector3 dir, Color color)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawRay (Vector3 start, Vector3 dir, Color color, float duration)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void DrawRay (Vector3 start, Vector3 dir, Color color, float duration, bool depthTest)
	{
	}

	/// <summary>
	/// The Object context parameter is UnityEngine.Object, through the alias above.
	/// </summary>
	[Conditional ("DEBUG_LOG")]
	public static void Log (object message)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void Log (object message, Object context)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void LogError (object message)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void LogError (object message, Object context)

	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void LogException (Exception exception)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void LogException (Exception exception, Object context)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void LogWarning (object message)
	{
	}

	[Conditional ("DEBUG_LOG")]
	public static void LogWarning (object message, Object context)
	{
	}
}
