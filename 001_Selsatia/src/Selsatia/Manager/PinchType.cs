/*
 * Pinch direction, with NONE at zero and then IN and OUT.
 */
namespace Selsatia.Manager {
    public enum PinchType {
        NONE = 0,
        IN,
        OUT,
    }
}
