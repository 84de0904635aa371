/*
 * Shows a training building's effect. SetCellUI sets the cell effect and parameter icons from a
 * master record, and the SetText overloads set the effect amount. Awake hides the second cell and
 * second text, so only the first of each shows unless other code enables them. The four-argument
 * SetText colors the amount by comparing it with the parsed plus value.
 */
using UnityEngine;
using System;
using Selsatia.Common;
using Selsatia.Manager;
using Selsatia.Utility;
using Selsatia.Data;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
    public sealed class TrainingEffectDetail : CachableMonoBehaviour
	{
		#region Cached
		/* キャッシュ */
		[SerializeField, Label("すごろく効果マス1")] private SpriteUI mCellEffect1UI;	//すごろく効果マス1
		[SerializeField, Label("すごろく効果マス2")] private SpriteUI mCellEffect2UI;	//すごろく効果マス2
		[SerializeField, Label("効果量1")] private LabelUI mEffectText01UI;	//効果量1
		[SerializeField, Label("効果量2")] private LabelUI mEffectText02UI;	//効果量2
		[SerializeField, Label("効果アイコン(野手)")] private SpriteUI mParam1UI;	//効果アイコン(野手)
		[SerializeField, Label("効果アイコン(投手)")] private SpriteUI mParam2UI;	//効果アイコン(投手)
		#endregion

		private void Awake()
		{
			mEffectText02UI.SetActiveIfNotNull(false);
			mCellEffect2UI.SetActiveIfNotNull(false);
		}

		public void SetCellUI( LordaNia.ClBuildingTrainingInfoMst mst ) {
			// The cell sprite is set inside the callback, after the named atlas has loaded. The
			// parameter icons below are set right away, without waiting for it.
			AtlasManager.LoadToAtlasName( mst.AtlasName, (atlas)=>{
				mCellEffect1UI.SetSpriteName( SugorokuUtility.GetSpriteName( mst.BatterParamType, mst.SugorokuCellEffectType1, true, false, false ) );
			} );

			// An EVENT cell shows the event icon in place of the batter's status icon.
			var showDice = (mst.SugorokuCellEffectType1 == SUGOROKU_CELL_EFFECT_TYPE.EVENT );
			string dice_sprite = AtlasConst.FrontUI.buildinglist_icon_training_event;
			string type_sprite = mst.BatterParamType.ToStatusIconSpriteName();
			// The event sprite replaces the batter icon only when the first cell effect is EVENT.
			var atlasKey = ( showDice )? dice_sprite : type_sprite;
			mParam1UI.SetSpriteName( atlasKey );
			mParam2UI.SetSpriteName( mst.PitcherParamType.ToStatusIconSpriteName() );
			// The pitcher icon shows only when its parameter type differs from the batter's, so a
			// single icon stands for both when they match.
			mParam2UI.SetActiveIfNotNull( mst.BatterParamType != mst.PitcherParamType );
		}

		/// <summary>
		/// 効果量の設定
		/// </summary>
		public void SetText(string effect_plus, string effect_minus, float speed)
		{
			// Writes only effect_plus, in the default window font color.
			SetEffectText(mEffectText01UI, effect_plus);
		}

        /// <summary>
        /// 効果量の設定
        /// ドラハイのみの特殊処理
        /// </summary>
        public void SetText(uint after, string effect_plus, string effect_minus, float speed)
        {
            // A value of 0 shows an empty label rather than the digit.
            if (after == 0)
            {
                mEffectText01UI.SetText(string.Empty);
            }
            else
            {
                mEffectText01UI.SetText(after);
            }

            // effect_plus is parsed as an unsigned int, and a value that does not parse keeps the
            // default color. For example, after 120 with plus "100" gives BLUE_WINDOW_BUFF, after
            // 80 gives BLUE_WINDOW_DEBUFF, and equal values keep the default.
            uint? plus = effect_plus.ToUIntOrNull();
            UILabelColor.Type color = UILabelColor.Type.BLUE_WINDOW_FONT;

            // 所持ドラフトpt.が変化する場合は色を変える.
            if (plus == null)
            {
                // 特定効果以外は数字表示しない基準で、黒文字も分類ではないのでここに流れるのがおかしい
            }
            else if ((plus != null) && (after > plus.Value))
            {
                color = UILabelColor.Type.BLUE_WINDOW_BUFF;
            }
            else if ((plus != null) && (after < plus.Value))
            {
                color = UILabelColor.Type.BLUE_WINDOW_DEBUFF;
            }

            mEffectText01UI.SetLabelColorType(color);
        }

        private void SetEffectText(LabelUI labelUI, string text)
		{
			labelUI.SetText(text);
			var color = UILabelColor.Type.BLUE_WINDOW_FONT;
			
			labelUI.SetLabelColorType(color);
		}

		private void OnUpdate(float t)
		{
			// InverseLerp from 1 to 0 gives 1 minus t, clamped. For example, t 0.25 gives alpha
			// 0.75 on the first text and the first cell.
			float a = Mathf.InverseLerp(1f, 0f, t);
			mEffectText01UI.Alpha = a;
			mCellEffect1UI.Alpha = a;
		}
	}
}
