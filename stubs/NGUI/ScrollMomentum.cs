// Stand-in for NGUI: the scroll view's momentum, which the project's scroll lists reset.
using UnityEngine;

public partial class UIScrollView
{
	/// <summary>Drag momentum still to be applied; this stand-in moves at once, so it only holds what callers set.</summary>
	public Vector3 currentMomentum = Vector3.zero;
}
