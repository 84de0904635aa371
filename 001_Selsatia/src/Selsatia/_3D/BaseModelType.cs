/*
 * Base model variant, COMMON, LEFT or RIGHT, valued 0 to 2.
 */
namespace Selsatia._3D {
	public enum BaseModelType {
        COMMON,
        LEFT,
        RIGHT,
    }
}
