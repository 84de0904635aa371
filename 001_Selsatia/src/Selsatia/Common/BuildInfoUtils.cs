using System;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>What the running program knows about its own build (shown in error reports and build info).</summary>
	public static class BuildInfoUtils
	{
		private static Assembly Game { get { return typeof(BuildInfoUtils).Assembly; } }

		/// <summary>The name the game was built under.</summary>
		public static string JobName { get { return Game.GetName().Name; } }

		public static string BuildNumber { get { return Application.version; } }

		/// <summary>When the game's program file was written.</summary>
		public static string BuildDate
		{
			get
			{
				string path = Game.Location;
				return string.IsNullOrEmpty(path) ? string.Empty : File.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm:ss");
			}
		}

		/// <summary>The source revision the build recorded (after '+' in its informational version), if any.</summary>
		public static string SvnRevision
		{
			get
			{
				var attribute = Game.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
				if (attribute == null)
				{
					return string.Empty;
				}
				int plus = attribute.InformationalVersion.IndexOf('+');
				return plus < 0 ? string.Empty : attribute.InformationalVersion.Substring(plus + 1);
			}
		}

		public static string BuildIdentifier { get { return Application.bundleIdentifier; } }

		public static string UnityVersion { get { return Application.unityVersion; } }
	}
}
