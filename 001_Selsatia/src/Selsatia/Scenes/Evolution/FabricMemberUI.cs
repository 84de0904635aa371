/*
 * Shows one material cell: member plate, team logo, selection frame and warning label. Awake
 * forwards plate release and hold to the mReleased and mHold actions, which FabricMemberScrollUI
 * sets for each cell.
 */
using UnityEngine;

using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{
	/// 素材メンバーGrid用1コマのUI
	[DisallowMultipleComponent]
	public sealed class FabricMemberUI : ScrollItemBehaviour
	{
		[SerializeField]
		private MemberPlateUI mMemberPlateUI = null;

		[SerializeField]
		private TeamLogoUI mTeamLogoUI = null;

		[SerializeField]
		private LabelUI mWarningLabelUI = null;

		[SerializeField]
		private SpriteUI mSelectFrameUI = null;

		/// <summary>
		/// Returns 0 for an empty cell.
		/// </summary>
		public ulong MemberId { get { return mData == null ? 0 : mData.MemberID; } }
		public System.Action mReleased { private get; set; }
		public System.Action mHold { private get; set; }
		/// <summary>
		/// 表示データ
		/// </summary>
		private MemberDataWithMst mData = null;

		#region イベント

		/// 生成
		private void Awake()
		{
			mMemberPlateUI.mReleased += () => { mReleased.Call(); };
			mMemberPlateUI.mHold += () => { mHold.Call(); };

			mWarningLabelUI.SetActive(false);
		}

		#endregion

		#region public

		/// 表示する
		public void SetDisp(MemberDataWithMst data)
		{
			mData = data;
			// Null data makes the cell transparent and returns early, leaving the plate and logo
			// contents as they were.
			Alpha = data == null ? 0 : 1;
			if (data == null)
			{
				return;
			}

			mMemberPlateUI.SetDisp(data, false);
			mMemberPlateUI.SetTensionType(TENSION_TYPE.NORMAL);
			mTeamLogoUI.SetSpriteAtRealTeamId(data.RealTeamId);
		}

		/// 素材選択情報を表示する
		public void SetIsSelected(int index)
		{
			// Index -1 means not selected. Otherwise the frame sprite is numbered from one, so
			// selection group 0 uses frame 1.
			mSelectFrameUI.SetActive(index != -1);
			mSelectFrameUI.SetSpriteName(AtlasConst.FrontUI.get_evolution_select_frame(index + 1));
		}

		/// 合成素材の条件充足を表示する
		public void SetIsFullfill(int index, bool isFullfill)
		{
			// When isFullfill is true, the plate and logo are grayed out and the warning shows the
			// one-based material number. With index 0, the label shows 1.
			mMemberPlateUI.SetGrayout(isFullfill);
			mTeamLogoUI.SetGrayout(isFullfill);
			mWarningLabelUI.SetTextFormatWith(index + 1);
			mWarningLabelUI.SetActive(isFullfill);
		}

		#endregion
	}
}
