/*
 * A yankee town character that uses the YANKEE model and changes only its skin texture based on
 * the color type.
 */
namespace Selsatia.Common
{
    using Selsatia;
    using Selsatia._3D;

    /// <summary>ヤンキー美鈴クラス</summary>
    public class YankeeModel : TownCharacterBase
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="colorType">カラーID</param>
        public YankeeModel(CHARACTER_MODEL_COLOR_TYPE colorType)
            : base(CHARACTER_MODEL_TYPE.YANKEE, colorType)
        { }

        /// <summary>買わ変のカラーを指定する</summary>
        /// <param name="type">カラーの種類</param>
        protected override void SetTownCharacterColor(CHARACTER_MODEL_COLOR_TYPE type)
        {
            // NONE keeps the model's own texture.
            if (type == CHARACTER_MODEL_COLOR_TYPE.NONE) { return; }
            this.SetTexture(this.mModelType.ToSkinMaterialName(), this.mModelType.ToSkinTexturePath(type));
        }
    }
}
