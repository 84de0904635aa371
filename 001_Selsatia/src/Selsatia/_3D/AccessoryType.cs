namespace Selsatia._3D {
    /// <summary>
    /// By declared order HEAD is 0 and HAND is 1.
    /// </summary>
    public enum AccessoryType {
        HEAD, //! 頭系
        HAND, //! 手系
    }
}
