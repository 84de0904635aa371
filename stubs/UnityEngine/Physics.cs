// Stand-in for Unity's engine (UnityEngine): colliders. There is no physics: they keep their shape and
// enabled flag (the player's taps go to objects by name, not by hit test).
namespace UnityEngine
{
	public partial class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
	}

	public partial class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	public partial class Collider2D : Behaviour
	{
		public Vector2 offset { get; set; }
		public bool isTrigger { get; set; }
	}

	public partial class CircleCollider2D : Collider2D
	{
		public float radius { get; set; } = 0.5f;
	}
}
