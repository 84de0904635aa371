/*
 * A town character model of the top-notch scout type that recolors itself by putting
 * color-specific textures on its skin and body materials.
 */
using UnityEngine;

using SydeRel;

namespace Selsatia.Common
{
  public class TopnotchScoutModel : TownCharacterBase
  {
    public TopnotchScoutModel(CHARACTER_MODEL_COLOR_TYPE colorType) :
      base(CHARACTER_MODEL_TYPE.TOPNOTCH_SCOUT, colorType)
    {
    }

    protected override void SetTownCharacterColor(CHARACTER_MODEL_COLOR_TYPE type)
    {
      // NONE leaves the current textures in place.
      if (type == CHARACTER_MODEL_COLOR_TYPE.NONE) return;

      SetTexture(mModelType.ToSkinMaterialName(), mModelType.ToSkinTexturePath(type));
      SetTexture(mModelType.ToBodyMaterialName(), mModelType.ToBodyTexturePath(type));
    }
  }
}
