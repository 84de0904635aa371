using System;

namespace Selsatia.Common
{
	/// <summary>
	/// Base of the plain UI parts that are saved as serialized fields and keep their own object.
	/// </summary>
	[Serializable]
	public abstract class SerializableUIBase
	{
	}
}
