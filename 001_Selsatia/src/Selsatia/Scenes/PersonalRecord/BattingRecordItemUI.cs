using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.PersonalRecord
{
	/// <summary>
	/// 打者の成績表示
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class BattingRecordItemUI : ScrollItemBehaviour
	{
		#region フィールド

		[SerializeField]
		private GameObject mBaseUI;

		[SerializeField]
		private UIBase mBaseDarkUI;

		[SerializeField]
		private LabelUI mRankLabelUI;

		[SerializeField]
		private MemberPlateUI mMemberPlateUI;

		[SerializeField]
		private ButtonUI mTeamIconButtonUI;

		/// <summary>
		/// 球団ロゴ
		/// </summary>
		[SerializeField]
		private TeamLogoUI mTeamIconUI;

		/// <summary>
		/// 打率
		/// </summary>
		[SerializeField]
		private LabelUI mBattingRateLabelUI;

		/// <summary>
		/// 試合数
		/// </summary>
		[SerializeField]
		private LabelUI mGameCountLabelUI;

		/// <summary>
		/// 打席数
		/// </summary>
		[SerializeField]
		private LabelUI mBoxCountLabelUI;

		/// <summary>
		/// 打数
		/// </summary>
		[SerializeField]
		private LabelUI mBatCountLabelUI;
		
		/// <summary>
		/// 得点
		/// </summary>
		[SerializeField]
		private LabelUI mOwnScoreCountLabelUI;

		/// <summary>
		/// 安打
		/// </summary>
		[SerializeField]
		private LabelUI mHitCountLabelUI;

		/// <summary>
		/// 二塁打
		/// </summary>
		[SerializeField]
		private LabelUI mTwoBaseHitCountLabelUI;

		/// <summary>
		/// 三塁打
		/// </summary>
		[SerializeField]
		private LabelUI mThreeBaseHitCountLabelUI;

		/// <summary>
		/// 本塁打
		/// </summary>
		[SerializeField]
		private LabelUI mHomeRunCountLabelUI;

		/// <summary>
		/// 打点
		/// </summary>
		[SerializeField]
		private LabelUI mScoreCountLabelUI;

		/// <summary>
		/// 長打率
		/// </summary>
		[SerializeField]
		private LabelUI mSluggingPercentageLabelUI;

		/// <summary>
		/// 三振
		/// </summary>
		[SerializeField]
		private LabelUI mStrikeoutsCountLabelUI;

		/// <summary>
		/// 四球
		/// </summary>
		[SerializeField]
		private LabelUI mFourBallCountLabelUI;

		/// <summary>
		/// 盗塁
		/// </summary>
		[SerializeField]
		private LabelUI mStealCountLabelUI;

		/// <summary>
		/// 出塁率
		/// </summary>
		[SerializeField]
		private LabelUI mOnBasePercentageLabelUI;

		#endregion フィールド

		/// <summary>
		/// 表示
		/// </summary>
		/// <param name="index"></param>
		/// <param name="data"></param>
		public void SetDisp(int index, MemberRecordInfoWithMst data)
		{
			// index is the zero-based row. Odd rows get the dark background, and this is set
			// before the null check so empty rows keep the striping. The rank shown is index + 1,
			// e.g. row 0 shows 1.
			mBaseDarkUI.SetActive(index.IsOdd());
			if (data == null) {
				// With no data the contents are hidden but the row itself stays.
				mBaseUI.SetActive(false);
				return;
			}
			// Reactivated because an earlier call with null data may have hidden this row.
			mBaseUI.SetActive(true);

			var memberdata = data.MemberData;
			var teamData = data.TeamData;

			//選手アイコン
			mMemberPlateUI.SetDisp( memberdata, false );
			//「体力」の表示設定
			mMemberPlateUI.SetTensionType(TENSION_TYPE.NONE);
			//カテゴリーアイコン
			mMemberPlateUI.SetCategoryActiveIcon(false);
			//選手アイコンを長押しすると選手詳細。
			mMemberPlateUI.mHold = () => {
				// Assigned with = so a reused row replaces the previous hold handler instead of
				// adding to it. The handler captures this call's member.
				MemberDetailUI.OpenOther(memberdata);
			};
			//球団アイコンを長押しすると球団詳細。
			mTeamIconButtonUI.mHold = () => {
				// Also replaced on each call, and it opens the team of the data passed in this
				// call.
				OtherTeamInfoDialogUI.Open(data.TeamData);
			};
			//順位
			mRankLabelUI.SetText(index + 1);
			//球団ロゴ
			mTeamIconUI.SetSpriteAtTeamData(teamData);
			//打率
			mBattingRateLabelUI.SetText(data.BatterBattingRate.ToDigitPlaceholder());
			//試合数
			mGameCountLabelUI.SetText(data.BatterGameCount);
			//打席数
			mBoxCountLabelUI.SetText(data.BatterBoxCount);
			//打数
			mBatCountLabelUI.SetText(data.BatterBatCount);
			//得点
			mOwnScoreCountLabelUI.SetText(data.BatterOwnScoreCount);
			//安打
			mHitCountLabelUI.SetText(data.BatterHitCount);
			//二塁打
			mTwoBaseHitCountLabelUI.SetText(data.BatterTwoBaseHitCount);
			//三塁打
			mThreeBaseHitCountLabelUI.SetText(data.BatterThreeBaseHitCount);
			//本塁打
			mHomeRunCountLabelUI.SetText(data.BatterHomeRunCount);
			//打点
			mScoreCountLabelUI.SetText(data.BatterScoreCount);
			//長打率
			mSluggingPercentageLabelUI.SetText(data.BatterSluggingPercentage.ToDigitPlaceholder());
			//三振
			mStrikeoutsCountLabelUI.SetText(data.BatterStrikeoutsCount);
			//四球
			mFourBallCountLabelUI.SetText(data.BatterFourBallAndDeadBallCount);
			//盗塁
			mStealCountLabelUI.SetText(data.BatterStealCount);
			//出塁率
			mOnBasePercentageLabelUI.SetText(data.BatterOnBasePercentage.ToDigitPlaceholder());
		}
	}
}
