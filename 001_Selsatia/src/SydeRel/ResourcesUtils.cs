using UnityEngine;

namespace SydeRel
{
	public static class ResourcesUtils
	{
		/// <summary>Resources.Load, with an error logged when nothing is found at the path.</summary>
		public static T LoadWithLog<T>(string path) where T : Object
		{
			T asset = Resources.Load<T>(path);
			if (asset == null)
			{
				Debug.LogError("Resource not found: " + path);
			}
			return asset;
		}
	}
}
