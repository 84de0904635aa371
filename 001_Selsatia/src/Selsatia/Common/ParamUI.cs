/*
 * Shows one character parameter as a status icon, a numeric value and a rank icon derived from
 * that value.
 */
using Selsatia.Utility;
using UnityEngine;

namespace Selsatia.Common {
	// 能力値UI
	public class ParamUI : CachableMonoBehaviour {
	
		// 定数変数
	
		// 列挙型
		
		// 構造体
		
		// クラス
		
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
		// staticオブジェクト 

		// 各コンポーネント
		[SerializeField]
		protected SpriteUI mStatusIconUI;
		[SerializeField]
		protected SpriteUI mRankIconUI;
		[SerializeField]
		protected LabelUI mParamValueUI;
		
		// その他オブジェクト
		
		// 変数
		
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
	
	
		// プロパティ
		protected PARAM_TYPE ParamType {
			get;
			set;
		}
	
	
		// メソッド
		public void SetRank(int value) {
			PARAM_RANK rank = CharacterInfoUtility.GetParamRank(value);
			mRankIconUI.SetSpriteName(rank.ToSpriteName());
		}
		
		public void SetType(PARAM_TYPE type) {
			ParamType = type;
			mStatusIconUI.SetSpriteName(type.ToStatusIconSpriteName());
		}
		
		/// <summary>
		/// Shows exactly one of the two icons: true shows the status icon and hides the rank icon,
		/// and false does the reverse.
		/// </summary>
		public void ToggleIconEnable(bool isEnable) {
			mRankIconUI.SetEnabled(!isEnable);
			mStatusIconUI.SetEnabled(isEnable);
		}
		
		/// <summary>
		/// Writes the number, picks the level-up colour or the normal window colour by isLevelUp,
		/// and then recomputes the rank icon from the same value, so callers need not call SetRank
		/// separately.
		/// </summary>
		public void SetValue(int value, bool isLevelUp = false) {
			mParamValueUI.SetText(value);
			if (isLevelUp) {
				mParamValueUI.SetLabelColorType(UILabelColor.Type.UP_NUMBER_BLUE_WINDOW);
			}
			else {
				mParamValueUI.SetLabelColorType(UILabelColor.Type.BLUE_WINDOW_FONT);
			}
			SetRank(value);
		}
	}
}
