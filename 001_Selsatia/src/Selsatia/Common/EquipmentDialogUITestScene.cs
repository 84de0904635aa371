/*
 * Test scene that, while content loads, requests member list scene data and copies the resulting
 * member list into mMemberList once the request calls back; its update only polls the space key.
 */
using UnityEngine;
using SydeRel;


namespace Selsatia.Common
{
	public sealed  class EquipmentDialogUITestScene : Scenes.SceneBase
	{
		private readonly System.Collections.Generic.List<Users.MemberDataWithMst> mMemberList = new System.Collections.Generic.List<Users.MemberDataWithMst>();

		protected override void DoLoadContent()
		{
			Users.MngMemberData.SendGetMemberListSceneData
			(
				()=>
				{
					mMemberList.Set( Users.MngMemberData.List );
				}
			);
		}

		protected override void DoUpdate()
		{
			if( UnityEngine.Input.GetKeyDown( KeyCode.Space ) )
			{
			}
		}
	}
}
