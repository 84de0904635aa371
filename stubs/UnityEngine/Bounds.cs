// Stand-in for Unity's engine (UnityEngine): an axis-aligned box (NGUI's layout measures with it).
using System;

namespace UnityEngine
{
	[Serializable]
	public partial struct Bounds
	{
		public Vector3 center, extents;

		public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }

		public Vector3 size { get { return extents * 2f; } set { extents = value * 0.5f; } }
		public Vector3 min { get { return center - extents; } }
		public Vector3 max { get { return center + extents; } }

	}
}
