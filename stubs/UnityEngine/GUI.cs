// Stand-in for Unity's engine (UnityEngine): immediate-mode GUI for OnGUI harnesses. Nothing is drawn:
// each pass records the controls it meets (listed by the player's "screen"), and a control pressed with
// GUI.Press answers true (a toggle flips) in the next pass.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed partial class GUILayoutOption
	{
		internal readonly string mKind;
		internal readonly float mValue;
		internal GUILayoutOption(string kind, float value) { mKind = kind; mValue = value; }
	}

	public static partial class GUI
	{
		private static List<string> sDrawing = new List<string>();
		private static List<string> sShown = new List<string>();
		private static string sPress;

		/// <summary>The controls met in the last OnGUI pass, as "button TEXT", "toggle TEXT [on]", "field TEXT".</summary>
		public static IReadOnlyList<string> Controls { get { return sShown; } }

		/// <summary>Presses the button or toggle with this text, if the last pass showed one; false if it did not.</summary>
		public static bool Press(string text)
		{
			if (!sShown.Any(c => c == "button " + text || c.StartsWith("toggle " + text + " ["))) return false;
			sPress = text;
			return true;
		}

		/// <summary>Called by the engine once a frame: runs OnGUI on the given behaviours.</summary>
		internal static void Pass(IEnumerable<MonoBehaviour> behaviours)
		{
			sDrawing = new List<string>();
			foreach (MonoBehaviour mb in behaviours)
				if (Engine.FindMethod(mb.GetType(), "OnGUI") != null) Engine.Invoke(mb, "OnGUI", null);
			sShown = sDrawing;
			sPress = null;
		}

		internal static bool Pressed(string text)
		{
			if (sPress == null || sPress != text) return false;
			sPress = null;
			return true;
		}

		internal static void Met(string control) { sDrawing.Add(control); }

		public static bool Button(Rect position, string text)
		{
			Met("button " + text);
			return Pressed(text);
		}

		public static string TextField(Rect position, string text)
		{
			Met("field " + text);
			return text;
		}
	}

	public static partial class GUILayout
	{
		public static GUILayoutOption Width(float width) { return new GUILayoutOption("width", width); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption("height", height); }

		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Button(default(Rect), text); }

		public static string TextField(string text, params GUILayoutOption[] options) { return GUI.TextField(default(Rect), text); }

		public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
		{
			GUI.Met("toggle " + text + (value ? " [on]" : " [off]"));
			return GUI.Pressed(text) ? !value : value;
		}

		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void BeginVertical(string style, params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
	}
}
