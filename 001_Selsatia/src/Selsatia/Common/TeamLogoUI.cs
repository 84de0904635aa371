/*
 * Team logo made of a colour base sprite and a logo sprite that share the colour sprite's atlas.
 * The public variants look up the logo and colour masters from a team id, a real team record, team
 * data or the player's own team. Each of them ends in SetSprite, which leaves the display
 * unchanged when either master is null.
 */
using UnityEngine;

namespace Selsatia.Common {
	// チームロゴUI
	[DisallowMultipleComponent]
	public sealed class TeamLogoUI : CachableMonoBehaviour, IActivable {
		// 定数変数
		private const string SMALL = "_s";
		
		// 列挙型
		
		// 構造体
		
		// クラス
		
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
		// staticオブジェクト 
		
		// 各コンポーネント
		[SerializeField]
		private SpriteUI mColorUI;
		[SerializeField]
		private SpriteUI mLogoUI;
		
		// その他オブジェクト
		
		// 変数
		[SerializeField]
		private bool mIsSmall = true;
		
		// 外部からの定数
	
		// 内部から見える型
	
		// 継承される定数
	
	
	
		// プロパティ
	
	
	
		// MonoBehaviourのメソッド
		private void Awake() {
			// Logo sprites are looked up in the colour sprite's atlas; without one, mLogoUI keeps
			// its own atlas.
			if (mColorUI == null || mColorUI.Atlas == null) {
				return;
			}
			mLogoUI.Atlas = mColorUI.Atlas;
		}
	
		public void SetActive(bool active) {
			this.gameObject.SetActive(active);
		}
		
		private void SetLogoSpriteName(bool isSmall, string spriteName) {
			string logoSpriteName = spriteName;
			// The suffix is added only when the master marks the logo small and this instance is
			// configured as small; for example, a name X becomes X_s.
			if (isSmall && mIsSmall) {
				logoSpriteName += SMALL;
			}
			
			mLogoUI.SetSpriteNameIfNotNull(logoSpriteName);
		}
		
		public void SetSprite(LordaNia.ClTeamLogoMst logoMst, LordaNia.ClTeamColorMst colorMst) {
			if (logoMst == null || colorMst == null) {
				return;
			}
			SetLogoSpriteName(logoMst.IsSmall == 1, logoMst.ToSpriteName(colorMst));
			mColorUI.SetSpriteNameIfNotNull(colorMst.BaseSpriteName);
		}
		
		public void SetSpriteAtRealTeamMst(LordaNia.ClRealTeamMst mst) {
			if (mst == null) {
				return;
			}
			SetSprite(mst.TeamLogoMst, mst.TeamColorMst);
		}
		
		public void SetSpriteAtRealTeamId(int teamId) {
			// An unknown team id finds no record and leaves the display unchanged.
			LordaNia.ClRealTeamMst mst = LordaNia.ClRealTeamTable.FindAtTeamId(LordaNia.ClRealTeamTable.Items, teamId);
			if (mst == null) {
				return;
			}
			SetSprite(mst.TeamLogoMst, mst.TeamColorMst);
		}
		
		public void SetSpriteAtTeamData(LordaNia.NewTeamData teamData) {
			SetSpriteAtTeamData(new NewTeamDataWithMst(teamData));
		}
		
		public void SetSpriteAtTeamData(NewTeamDataWithMst teamData) {
			if (teamData == null) {
				return;
			}
			SetSprite(teamData.TeamLogoMst, teamData.TeamColorMst);
		}
		
		public void SetSpriteAtMyTeamData() {
			LordaNia.ClTeamColorMst color = Users.MngPlayerInfo.TeamColorMst;
			LordaNia.ClTeamLogoMst logo = Users.MngPlayerInfo.TeamLogoMst;
			
			SetSprite(logo, color);
		}
		
		public void SetGrayout(bool isGrayout) {
			mColorUI.SetGrayout(isGrayout);
			mLogoUI.SetGrayout(isGrayout);
		}
	}
}
