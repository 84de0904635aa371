/*
 * Age bracket enum whose values are 0, 17 and 20, not consecutive indices.
 */
namespace Selsatia.Sakasho {
    public enum BirthdayType {
        NONE = 0,
        TYPE_18_OR_LESS = 17, //! 18歳以下
        TYPE_19_OR_OVER = 20, //! 19歳以上
    }
}
