// Stand-in for NGUI (UI toolkit for Unity): the centring call the member detail pages use.
using UnityEngine;

public static class UICenterOnChildExtensions
{
	/// <summary>Centres on the object at once without calling onCenter.</summary>
	public static void CenterOnImmediateWithoutCallback(this UICenterOnChild self, GameObject go)
	{
		if (go == null)
		{
			return;
		}
		var callback = self.onCenter;
		self.onCenter = null;
		self.CenterOn(go.transform);
		self.onCenter = callback;
	}
}
