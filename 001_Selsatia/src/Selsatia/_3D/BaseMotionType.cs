/*
 * Base motion variant, COMMON, LEFT or RIGHT, with the same values as BaseModelType.
 */
namespace Selsatia._3D {
	public enum BaseMotionType {
        COMMON,
        LEFT,
        RIGHT,
    }
}
