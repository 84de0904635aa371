using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>Helpers of the game shared by many screens: frame rate, number and time texts, copies of list rows.</summary>
	public static partial class SelsatiaUtils
	{
		/// <summary>The asset-bundle group of the resources the tutorial needs (downloaded during the opening movie).</summary>
		public const string TUTORIAL_RESOURCES_TAG = "tutorial";

		/// <summary>The frame rate the game runs at.</summary>
		public const int TARGET_FRAME_RATE = 30;

		/// <summary>The frame rate of screens that only load and animate (opening movie, download).</summary>
		public const int HIGH_SPEED_FRAME_RATE = 60;

		/// <summary>The highest number a badge shows.</summary>
		public const uint MAX_BADGE_COUNT = 99;

		/// <summary>Log messages that are neither passed on nor sent to the server as client errors.</summary>
		public static readonly string[] IgnoreErrorList = new string[0];

		public static void ApplyTargetFrameRate()
		{
			Application.targetFrameRate = TARGET_FRAME_RATE;
		}

		public static void HighSpeedFrameRate()
		{
			Application.targetFrameRate = HIGH_SPEED_FRAME_RATE;
		}

		/// <summary>The object's type and public properties, for logs: "Type { Name = value, ... }".</summary>
		public static string ToLogString(this object self)
		{
			if (self == null)
			{
				return "null";
			}
			Type type = self.GetType();
			var values = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
				.Select(p => p.Name + " = " + p.GetValue(self, null));
			return type.Name + " { " + string.Join(", ", values) + " }";
		}

		/// <summary>A copy of the original under the parent, placed at the parent's origin.</summary>
		public static T Instantiate<T>(T original, GameObject parent) where T : Component
		{
			T copy = UnityEngine.Object.Instantiate(original, parent.transform);
			copy.transform.localPosition = Vector3.zero;
			copy.transform.localRotation = Quaternion.identity;
			copy.transform.localScale = Vector3.one;
			return copy;
		}

		public static T Instantiate<T>(T original, Component parent) where T : Component
		{
			return Instantiate(original, parent.gameObject);
		}

		/// <summary>count copies of the original under the parent.</summary>
		public static T[] Instantiate<T>(T original, GameObject parent, int count) where T : Component
		{
			return Enumerable.Range(0, count).Select(i => Instantiate(original, parent)).ToArray();
		}

		public static T[] Instantiate<T>(T original, Component parent, int count) where T : Component
		{
			return Instantiate(original, parent.gameObject, count);
		}

		/// <summary>Time left as "h:mm:ss" (hours may exceed 23).</summary>
		public static string ToRemainingTimeText(this TimeSpan timeSpan)
		{
			if (timeSpan < TimeSpan.Zero)
			{
				timeSpan = TimeSpan.Zero;
			}
			return string.Format("{0}:{1:00}:{2:00}", (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
		}

		/// <summary>Time left as "hh:mm:ss" with two-digit hours.</summary>
		public static string ToRemainingTimeTextOnlyHHMMSS(this TimeSpan timeSpan)
		{
			if (timeSpan < TimeSpan.Zero)
			{
				timeSpan = TimeSpan.Zero;
			}
			return string.Format("{0:00}:{1:00}:{2:00}", (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
		}

		/// <summary>A rate with three decimals and no leading zero, as batting averages are written (".300").</summary>
		public static string ToDigitPlaceholder(this float value)
		{
			return value.ToString("#.000");
		}

		/// <summary>A rate with two decimals and a leading zero ("0.00"), as earned run averages are written.</summary>
		public static string ToZeroPlaceholder(this float value)
		{
			return value.ToString("0.00");
		}

		/// <summary>Games behind with one decimal; the leader (0) shows "--".</summary>
		public static string ToGamesBihindText(float gamesBihind)
		{
			return gamesBihind == 0f ? "--" : gamesBihind.ToString("f1");
		}

		/// <summary>The text without the double quotes a CSV cell may be wrapped in.</summary>
		public static string TrimDoubleQuote(this string self)
		{
			return self == null ? null : self.Trim('"');
		}

		/// <summary>Whether the value went up, stayed or went down from before to after.</summary>
		public static ChangePattern GetChangePattern(this int before, int after)
		{
			if (after > before)
			{
				return ChangePattern.UP;
			}
			return after < before ? ChangePattern.DOWN : ChangePattern.KEEP;
		}

		public static GameResultType GetGameResultType(int myScore, int yourScore)
		{
			if (myScore > yourScore)
			{
				return GameResultType.WIN;
			}
			return myScore < yourScore ? GameResultType.LOSE : GameResultType.DRAW;
		}

		/// <summary>The number a badge shows: at most MAX_BADGE_COUNT.</summary>
		public static uint GetBadgeCount(this uint count)
		{
			return Math.Min(count, MAX_BADGE_COUNT);
		}

		public static int GetBadgeCount(this int count)
		{
			return Math.Min(count, (int)MAX_BADGE_COUNT);
		}
	}
}
