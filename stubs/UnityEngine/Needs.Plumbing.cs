// Stand-in for Unity's engine (UnityEngine): members the scene plumbing and utilities need, for the lead to fold in.
namespace UnityEngine
{
	public static partial class Application
	{
		/// <summary>The application's identifier on the device; nothing is installed, so it is whatever the host sets.</summary>
		public static string bundleIdentifier { get; set; } = string.Empty;
	}
}
