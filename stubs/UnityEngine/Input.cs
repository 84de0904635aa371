// Stand-in for Unity's engine (UnityEngine): keyboard, mouse and touch input, fed by the player.
// A key pressed with Input.Press is down during the next frame and up during the one after.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325,
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public partial struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
		public int tapCount { get; set; }
	}

	public static partial class Input
	{
		private static readonly List<KeyCode> sPending = new List<KeyCode>();
		private static HashSet<KeyCode> sDown = new HashSet<KeyCode>();
		private static HashSet<KeyCode> sUp = new HashSet<KeyCode>();
		private static readonly List<Touch> sTouches = new List<Touch>();

		public static Vector3 mousePosition { get; set; }
		public static bool multiTouchEnabled { get; set; } = true;

		/// <summary>Presses a key (or a mouse button, as Mouse0..2): down for the next frame, released the frame after.</summary>
		public static void Press(KeyCode key) { lock (sPending) sPending.Add(key); }

		/// <summary>Called by the engine at the start of each frame.</summary>
		internal static void NextFrame()
		{
			sUp = sDown;
			lock (sPending)
			{
				sDown = new HashSet<KeyCode>(sPending);
				sPending.Clear();
			}
			sUp.ExceptWith(sDown);
		}

		public static bool GetKeyDown(KeyCode key) { return sDown.Contains(key); }
		public static bool GetKey(KeyCode key) { return sDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return sUp.Contains(key); }

		public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
		public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

		public static int touchCount { get { return sTouches.Count; } }
		public static Touch[] touches { get { return sTouches.ToArray(); } }
		public static Touch GetTouch(int index) { return sTouches[index]; }
	}
}
