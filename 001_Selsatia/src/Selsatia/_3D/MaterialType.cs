namespace Selsatia._3D {
	/// <summary>
    /// マテリアル列挙体
    /// </summary>
    public enum MaterialType {
        /// <summary>
        /// Three character materials come first, so accessory entries start at value 3.
        /// </summary>
        CHARA_UNIFORM,        //!< ユニフォーム
        CHARA_HOME_SHIRT,     //!< ホーム用アンダーシャツ
        CHARA_VISITOR_SHIRT,  //!< 遠征用アンダーシャツ
        ACC_CAP,              //!< アクセサリー用 帽子
        ACC_CAP_LOGO,         //!< アクセサリー用 帽子ロゴ
        ACC_HELMET,           //!< アクセサリー用 ヘルメット
    }
}
