namespace Selsatia._3D {
    public enum CharacterPartType {
        /// <summary>
        /// Names overlap MaterialType but values differ: ACC_CAP is 1 here and 3 there.
        /// </summary>
        UNIFORM, //!< ユニフォーム
		ACC_CAP, //!< アクセサリ 帽子
        ACC_CAP_LOGO, //!< アクセサリ 帽子ロゴ
        ACC_HELMET, //!< アクセサリ ヘルメット
        UNIFORM_SKIRT, //!< ユニフォーム スカート
        UNIFORM_N, //!< ユニフォーム (N)
        TEETH, //!< 歯
        SKIN, //!< 肌
        FACE, //!< 顔
        HAIR, //!< 髪
        BOOTS, //!< 靴
	}
}
