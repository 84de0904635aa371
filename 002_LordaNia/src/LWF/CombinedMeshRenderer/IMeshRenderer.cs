/*
 * Contract for a renderer that rebuilds its mesh from a combined buffer.
 */
namespace LWF.CombinedMeshRenderer
{
	public interface IMeshRenderer
	{
		void UpdateMesh (CombinedMeshBuffer buffer);
	}
}
