/*
 * One row of the draft list. SetUi fills the labels from member data and works out the player's
 * share of all bets on that member. SetSelect, called by the owning list, draws the frame and
 * records the state that decides what a tap does. The first release on a row raises Selected, and
 * a release on an already selected row raises DoubleSelected. A hold opens the member detail for
 * the row's character. The owner assigns both callbacks, which are write-only from outside.
 */
namespace Selsatia.Scenes.DraftList {
	using UnityEngine;
	using Selsatia.Common;
	using SydeRel;
	using System.Linq;


	/// <summary>
	/// ドラフト一覧のメンバーUi
	/// </summary>
	public class DraftListMemberUi : MonoBehaviour {

		/// <summary>
		/// ボタンUI
		/// </summary>
		[SerializeField]
		private ButtonUI mBaseUi;

		/// <summary>
		/// メンバー名表示UI
		/// </summary>
		[SerializeField]
		private LabelUI mName;

		/// <summary>
		/// ポジション
		/// </summary>
		[SerializeField]
		private SpriteUI mPosition;

		/// <summary>
		/// 入札総額
		/// </summary>
		[SerializeField]
		private LabelUI mMaxBetValue;

		/// <summary>
		/// 自分の入札額
		/// </summary>
		[SerializeField]
		private LabelUI mMyBetValue;

		/// <summary>
		/// 落札確率(入札シェア)
		/// </summary>
		[SerializeField]
		private LabelUI mPercent;

		/// <summary>
		/// 入札アイコン
		/// </summary>
		[SerializeField]
		private SpriteUI mBetIcon;

		/// <summary>
		/// ランクアイコンUI
		/// </summary>
		[SerializeField]
		private SpriteUI mRankIcon;

		/// <summary>
		/// NEW
		/// </summary>
		[SerializeField]
		private UIBase mNewIcon;

		/// <summary>
		/// 更新マーク
		/// </summary>
		[SerializeField]
		private UIBase mUpdateIcon;

		/// <summary>
		/// 選択中枠
		/// </summary>
		[SerializeField]
		private SpriteUI mSelectFrame;

		private DraftListMemberData mMemberData;
		private bool mIsSelected;


		public System.Action<DraftListMemberUi, DraftListMemberData> Selected {
			private get;
			set;
		}

		public System.Action DoubleSelected {
			private get;
			set;
		}

		private void Awake() {
			mBaseUi.mReleased += () => {
				// mIsSelected is set only through SetSelect, so a tap on the row the owner has
				// already marked becomes a double select.
				if ( mIsSelected ) {
					DoubleSelected.Call();
					return;
				}
				Selected.Call(this, mMemberData);
			};
			mBaseUi.mHold += () => {
				// Relies on mMemberData, so SetUi must have run before a hold.
				MemberDetailUI.OpenOther(mMemberData.CharaMst);
			};
		}

		public void SetUi( DraftListMemberData memberData, System.Action<DraftListMemberUi, DraftListMemberData> onSelected ) {

			memberData.SetupRank(0);
			mMemberData = memberData;

			mBaseUi.SetSpriteName(memberData.CharaMst.Rare.ToSpriteNameWithOrderFrame());
			mName.SetText(memberData.CharaMst.FullName);
			mPosition.SetSpriteName(memberData.CharaMst.TopPosition.ToLargeSpriteName());

			// 入札総額
			var lMyTotalBet = memberData.MaxBetValue;
			// 自分の入札値
			var lMyBet = memberData.MyBetData.point;
			// 落札確率取得
			int lMyPercent = 0;
			// The share is computed only when the player has bet; with no bet it stays 0 and the
			// label shows 0%.
			if ( 0 < lMyBet ) {
				// The float cast avoids integer division. Example: my bet 30, all bets summing to
				// 70 gives 30 / 70 * 100 = 42.857, rounded up to 43.
				lMyPercent = Mathf.CeilToInt(( lMyBet / (float)memberData.BetDataCollection.Sum((LordaNia.NewTeamBetData betData) => betData.point) ) * 100);
			}

			// Zero or negative totals show the common "none" text instead of a number.
			mMaxBetValue.SetText(lMyTotalBet <= 0 ? SYSTEM_TEXT_ID.Common_None.ToText() : lMyTotalBet.ToString());
			mMyBetValue.SetText(lMyBet <= 0 ? SYSTEM_TEXT_ID.Common_None.ToText() : lMyBet.ToString());
			mPercent.SetText(SYSTEM_TEXT_ID.Common_PercentFormat.FormatWith(lMyPercent));
			mBetIcon.SetActive(0 < lMyBet);

			mRankIcon.SetSpriteName(AtlasConst.FrontUI.get_draft_icon_rank(memberData.MyBetData.draft_rank));
			// NEW and the update mark are exclusive: a rank-down shows the update mark and hides
			// NEW.
			mNewIcon.SetActive(memberData.IsNew && !memberData.RankDown);
			mUpdateIcon.SetActive(memberData.RankDown);

		}

		public void SetSelect( bool isSelect ) {

			mSelectFrame.SetActive(isSelect);
			// This flag switches the next release between Selected and DoubleSelected.
			mIsSelected = isSelect;
		}

	}
}
