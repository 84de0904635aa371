/*
 * Test scene for the member detail dialog: it loads the member list from the server once, and each
 * Space key press opens the dialog for a random member, using the entry type set in the Inspector.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	///<summary>
	///BB-656 選手～UIのテストシーンクラス
	///</summary>
	public sealed class MemberDetailUITestScene : SceneBase
	{
		[SerializeField]
		private MemberDetailUI.Type mType = MemberDetailUI.Type.MEMBER_LIST;

		private readonly System.Collections.Generic.List<MemberDataWithMst> mMemberList =
			new System.Collections.Generic.List<MemberDataWithMst>();

		protected override void DoLoadContent()
		{
			MngMemberData.SendGetMemberListSceneData(() => { mMemberList.Set(MngMemberData.List); });
		}

		protected override void DoUpdate()
		{
			if (Input.GetKeyDown(KeyCode.Space))
			{
				MemberDetailUI.Open(this.mType, mMemberList.ElementAtRandom());
			}
		}
	}
}
