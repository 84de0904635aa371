/*
 * Runs a member evolution as two tasks: it sends the evolve request for a base member and its
 * material members, then plays the evolution effect. Play stores the arguments in fields that both
 * steps read. SendEvolveMember calls its continuation only on SUCCESS, after it removes the
 * consumed materials from the local depot. Every error code opens a dialog instead and does not
 * call the continuation.
 */
using System.Linq;

using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{
	// 合成タスククラス
	[System.Serializable]
	public sealed class EvolutionTask
	{
		// 合成素材最低数
		private const int MIN_FABRIC = 1;
		// 合成素材最大数
		private const int MAX_FABRIC = 10;

		private MemberDataWithMst mBaseMemberData;
		private MemberDataWithMst[] mFabricMemberList;
		private EvolutionEffect mEffect;

		public void Play(MemberDataWithMst baseMemberData, MemberDataWithMst[] fabricMemberList, EvolutionEffect evolutionEffect, System.Action onCompleted)
		{
			mBaseMemberData = baseMemberData;
			mFabricMemberList = fabricMemberList;
			mEffect = evolutionEffect;

			var task = new SingleTask();
			task.Add(SendEvolveMember);
			task.Add(PlayEffect);
			task.Play(onCompleted);
		}

		private void SendEvolveMember(System.Action onCompleted)
		{
			// The material IDs are collected once, and the same array is used both for the request
			// and for the local removal on success.
			var baseMemberId = mBaseMemberData.MemberID;
			// 素材メンバー
			var materialMemberIdList = mFabricMemberList.Select(c => c.MemberID).ToArray();

			var recvProtocol = Protocol.Sync;
			// The handler is attached before send_evolve_member, so the response cannot arrive
			// before anyone is listening.
			recvProtocol.Recv_evolve_member_r_completed_once += (param) =>
			{
				switch (param.ResultCode)
				{
				case RESULT_CODE.SUCCESS:
					// Each material is removed from MngDepotMemberData only after the server
					// reports success.
					foreach (var memberId in materialMemberIdList)
					{
						MngDepotMemberData.Remove(c => c.MemberID == memberId);
					}
					onCompleted.Call();
					break;
				case RESULT_CODE.ERROR_EVOLVE_INVALID_MATERIAL:// エラー
				case RESULT_CODE.ERROR_EVOLVE_INVALID_PARAMETER:// エラー
				case RESULT_CODE.ERROR_EVOLVE_DELETE_SKILL_ID_MISS_SELECT:// エラー
					OkDialogUI.Open(SYSTEM_TEXT_ID.Evolution_EvolutionError);
					break;
				case RESULT_CODE.ERROR_MEMBER_ALREADY_RETIRE:// 除外メンバー
					OkDialogUI.Open(SYSTEM_TEXT_ID.MemberList_SellRetireMessage);
					break;

				// プロトコルのエラー.
				default:
					OkDialogUI.Open(SYSTEM_TEXT_ID.Evolution_EvolutionError);
					break;
				}
			};

			// 合成リクエスト送信
			recvProtocol.send_evolve_member(baseMemberId, materialMemberIdList, new uint[0]);
		}

		private void PlayEffect(System.Action onCompleted)
		{
			// The effect gets the base card, the card IDs of the materials in request order, and
			// the base member ID.
			mEffect.Play(mBaseMemberData.CardId, mFabricMemberList.Select(c => c.CardId).ToArray(), mBaseMemberData.MemberID, onCompleted);
		}
	}
}
