/*
 * A character with model type UMPIRE_01 and a caller-given id; it adds nothing.
 */
namespace Selsatia._3D
{
    using Selsatia;

    /// <summary>コンパニオン用の空のキャラクタークラス</summary>
    public class Umpire : _3D.CharacterBase
    {
        public Umpire(int charaId)
            : base(CHARACTER_MODEL_TYPE.UMPIRE_01, charaId)
        { }
    }
}
