/*
 * Hand accessory kinds: COMMON, BAT and GLOVE, valued 0, 1 and 2.
 */
namespace Selsatia._3D {
    public enum AccessoryHand {
        COMMON,
        BAT,
        GLOVE,
    }
}
