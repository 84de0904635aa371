namespace Selsatia._3D {
    public enum CharacterPartType {
        /// <summary>
        /// Names overlap MaterialType but values differ: ACC_CAP is 1 here and 3 there.
        /// </summary>
        UNIFORM, //!< ユニフォーム
		ACC_CAP, //!< アクセサリ 帽子
        ACC_CAP_LOGO, //!< アクセサリ 帽子ロゴ
        ACC_HELMET, //!< アクセサリ ヘルメット
	}
}
