/*
 * Head accessory kinds, with CAP at zero and HELMET at one.
 */
namespace Selsatia._3D {
    public enum AccessoryHead {
        CAP,
        HELMET,
    }
}
