/*
 * Shows a town character's role icon and, for real team characters, a team logo, switching each on
 * or off from the character's master record.
 */
using LordaNia;
using UnityEngine;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia.Common {
    // タウンキャラの役職やチームロゴの分岐を行う
	[DisallowMultipleComponent]
	public sealed class TownCharacterTypeUI : CachableMonoBehaviour {
	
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
		private SpriteUI mRealTeamLogoUI = null;
		[SerializeField]
		private SpriteUI mPositionIconUI = null;
		
		// その他オブジェクト
		private bool mIsInit = false;
		private GameObject mRealTeamLogoBaseUI;
		
		// 変数
	
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
	
	
		// プロパティ
	
	
		// 初期化
		private void Init() {
			if (mIsInit) {
				return;
			}
			
			// Marked done before the checks, so Init runs once even when the logo UI is missing,
			// leaving mRealTeamLogoBaseUI null.
			mIsInit = true;
			if (mRealTeamLogoUI == null || mRealTeamLogoUI.GameObject.transform == null) {
				return;
			}
			// The parent of the logo sprite is cached as the object to show or hide, so everything
			// under that parent toggles with the logo.
			mRealTeamLogoBaseUI = mRealTeamLogoUI.GameObject.transform.parent.gameObject;
		}
	
		// 上記から見えるメソッド
		// マスタのデータから分岐してSpriteをセットする
		public void SetDispFromMst(ClTownCharaBaseMst mst) {
			Init();
			
			// A null master hides both icons.
			if (mst == null) {
				mPositionIconUI.SetActiveIfNotNull(false);
				mRealTeamLogoBaseUI.SetActiveIfNotNull(false);
				return;
			}
			
			bool isHavePositionIcon = !mst.OrderCategorizeNone;
			bool isIconTypeRealTeamLogo = mst.IsRealTeamChara;
			
			mPositionIconUI.SetActiveIfNotNull(isHavePositionIcon);
			mRealTeamLogoBaseUI.SetActiveIfNotNull(isIconTypeRealTeamLogo);
			
			// Sprites are set only for icons being shown; hidden icons keep whatever sprite they
			// had.
			if (isHavePositionIcon) {
				mPositionIconUI.SetSpriteName(mst.ToOrderCategorySpriteName());
			}
			
			if (isIconTypeRealTeamLogo) {
				mRealTeamLogoUI.SetSpriteName(mst.ToTeamLogoSpriteName());
			}
		}
		
		public void SetDispFromData(Data.TownCharacterBaseData data) {
			// Null data is treated like a null master and hides both icons.
			SetDispFromMst(data == null ? null : data.Mst);
		}
	}
}
