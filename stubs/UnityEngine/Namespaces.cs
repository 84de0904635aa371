// Stand-in for Unity's engine (UnityEngine): the sub-namespaces the project names in using lines
// (no type of them is used; each needs one type to exist).
namespace UnityEngine.SceneManagement
{
	public static partial class SceneManager { }
}

namespace UnityEngine.Assertions
{
	public static partial class Assert { }
}

namespace UnityEngine.UI
{
	public partial class Graphic : UnityEngine.MonoBehaviour { }
}

namespace UnityEngine.EventSystems
{
	public partial class EventSystem : UnityEngine.MonoBehaviour { }
}

namespace UnityEngine.Serialization
{
	[System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = true)]
	public sealed partial class FormerlySerializedAsAttribute : System.Attribute
	{
		public FormerlySerializedAsAttribute(string oldName) { }
	}
}
