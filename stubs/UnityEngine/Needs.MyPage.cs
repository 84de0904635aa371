// Stand-in for Unity's engine (UnityEngine): what the MyPage part needs beyond the rest of the stand-in.
namespace UnityEngine
{
	public static partial class Engine
	{
		/// <summary>Takes an object out of the scene: an asset (a prefab loaded from a bundle) is in no scene.</summary>
		internal static void Unregister(GameObject go) { sObjects.Remove(go); }
	}
}
