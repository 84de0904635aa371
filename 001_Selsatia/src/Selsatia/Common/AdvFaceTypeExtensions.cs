/*
 * Turns an ADV_FACE_TYPE into a texture name suffix; normal and unknown faces give an empty
 * suffix, so appending it leaves a base name unchanged.
 */
namespace Selsatia.Common
{
	public static class AdvFaceTypeExtensions
	{
		public static string ToTexture(this ADV_FACE_TYPE self)
		{
			switch( self )
			{
			case ADV_FACE_TYPE.normal:  return string.Empty;
			case ADV_FACE_TYPE.bad:     return "_Bad";
			case ADV_FACE_TYPE.good:    return "_Happy";
			default:                    return string.Empty;
			}
		}
	}
}
