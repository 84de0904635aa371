using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{

  /// <summary>
  /// [進化] ステータス UI
  /// </summary>
  [UnityEngine.DisallowMultipleComponent]
  public sealed class EvolutionParamUI : CachableMonoBehaviour
  {

    /// <summary>
    /// [beforeParam] アイコン
    /// </summary>
    [UnityEngine.SerializeField] private Selsatia.Common.SpriteUI mBeforeParamIconUI;

    /// <summary>
    /// [beforeParam] ランク
    /// </summary>
    [UnityEngine.SerializeField] private Selsatia.Common.SpriteUI mBeforeParamRankUI;

    /// <summary>
    /// [beforeParam] 値
    /// </summary>
    [UnityEngine.SerializeField] private Selsatia.Common.LabelUI mBeforeParamValueUI;

    /// <summary>
    /// [afterParam] アイコン
    /// </summary>
    [UnityEngine.SerializeField] private Selsatia.Common.SpriteUI mAfterParamIconUI;

    /// <summary>
    /// [afterParam] ランク
    /// </summary>
    [UnityEngine.SerializeField] private Selsatia.Common.SpriteUI mAfterParamRankUI;

    /// <summary>
    /// [afterParam] 値
    /// </summary>
    [UnityEngine.SerializeField] private Selsatia.Common.LabelUI mAfterParamValueUI;

    /// <summary>
    /// 表示
    /// </summary>
    /// <param name="paramType">ステータス タイプ</param>
    /// <param name="beforeParam">進化前ステータス</param>
    /// <param name="afterParam">進化後ステータス</param>
    public void SetDisp(PARAM_TYPE paramType, int beforeParam, int afterParam) {
      // The icon depends only on the stat type, so before and after share one sprite.
      string spriteName = paramType.ToStatusIconSpriteName();
      this.mBeforeParamIconUI.SetSpriteName(spriteName);
      // The rank sprite is derived from the value itself. Before and after can show different
      // ranks while the icon stays the same.
      this.mBeforeParamRankUI.SetSpriteName(Selsatia.Utility.CharacterInfoUtility.GetParamRank(beforeParam).ToSpriteName());
      this.mBeforeParamValueUI.SetTextFormatWith(beforeParam);
      this.mAfterParamIconUI.SetSpriteName(spriteName);
      this.mAfterParamRankUI.SetSpriteName(Selsatia.Utility.CharacterInfoUtility.GetParamRank(afterParam).ToSpriteName());
      this.mAfterParamValueUI.SetTextFormatWith(afterParam);
    }

  }

}
