/*
 * Displays one evolution material requirement: team, position, rarity and needed count. It colours
 * the count red when the depot holds fewer matching members than needed.
 */
using System.Linq;

using UnityEngine;

using Selsatia.Common;

using LordaNia;

namespace Selsatia.Scenes.Evolution
{
	/// 必要メンバーUI
	[DisallowMultipleComponent]
	public sealed class NeedMemberUI : CachableMonoBehaviour
	{
		[SerializeField]
		private UIBase mBaseUI = null;
		[SerializeField]
		private UIBase mEmptyUI = null;

		[SerializeField]
		private TeamLogoUI mTeamLogoUI = null;
		[SerializeField]
		private SpriteUI mTeamLogoAllUI = null;

		[SerializeField]
		private SpriteUI mPositionUI = null;
		[SerializeField]
		private SpriteUI mPositionAllUI = null;

		[SerializeField]
		private SpriteUI mRarityUI = null;

		[SerializeField]
		private LabelUI mNeedCountUI = null;

		/// データを渡す
		public void SetDisp(ClCharacterEvolutionMst.MaterialData data)
		{
			var teamId = data.mTeamId;
			var position = data.mDefPosition;
			var rare = data.mRare;
			var needCount = data.mNeedCount;

			var isEmpty = data.mIsEmpty;

			// An empty material entry shows only the empty placeholder.
			mBaseUI.SetActive(!isEmpty);
			mEmptyUI.SetActive(isEmpty);

			var isAllTeam = data.mIsAllTeam;
			if (isAllTeam == false)
			{
				// A team logo is set only for a specific team; the all-teams sprite replaces it
				// otherwise.
				mTeamLogoUI.SetSpriteAtRealTeamId(teamId);
			}
			mTeamLogoUI.SetActive(!isAllTeam);
			mTeamLogoAllUI.SetActive(isAllTeam);

			var isAllPosition = data.mIsAllPosition;
			mPositionUI.SetSpriteName(position.ToLargeSpriteName());
			mPositionUI.SetActive(!isAllPosition);
			mPositionAllUI.SetActive(isAllPosition);

			mRarityUI.SetSpriteName(rare.ToSpriteNameWithBaseFrame());
			mNeedCountUI.SetTextFormatWith(needCount);

			// Counts every member in MngDepotMemberData that satisfies this material. For example,
			// need 2 with 1 match shows red.
			var memberCount = MngDepotMemberData.List.Count(c => c.IsFullfillEvolutionMaterialAt(data));
			mNeedCountUI.SetColor(needCount > memberCount ? Color.red : Color.black);
		}
	}
}
