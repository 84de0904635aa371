/*
 * Runs the release-contract flow for one member as a chain of steps: a confirmation dialog, a
 * check of the owned roster limits, the server request, then a result dialog. Play stores the
 * member in mData, and the request stores its result code in mResultCode for the last step. A step
 * that shows an OK dialog returns without calling its callback, so the steps after it are not
 * handed on.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Warehouse
{
	/// <summary>
	/// 契約解除のView部分に関する処理
	/// </summary>
	public sealed class ContractTask
	{
		private MemberDataWithMst mData;
		private RESULT_CODE mResultCode;

		private ulong MemberId { get { return mData.MemberID; } }

		public void Play( MemberDataWithMst data, Action onCompleted = null )
		{
			mData = data;
			var task = new SingleTask();
			task.Add( OpenContractCheckDialog );
			task.Add( CheckLimit );
			task.Add( Contract );
			task.Add( OpenContractErrorDialog );
			task.Play( onCompleted );
		}
		
		private void OpenContractCheckDialog( Action onCompleted )
		{
			OkCancelDialogUI.Open
			(
				title: SYSTEM_TEXT_ID.Warehouse_ContractTitle.ToText(),
				message: SYSTEM_TEXT_ID.Warehouse_ContractInformation.ToText(),
				onClosedFromOkButtonUI: onCompleted
			);
		}

		private void CheckLimit( Action onCompleted )
		{
			var memberList = MngMemberData.List;
			// The pitcher limit, fielder limit and total limit are checked in that order, and only
			// the first that matches shows its message.
			if ( mData.IsTopPositionPitcher && memberList.IsLimitPitcher() )
			{
				OkDialogUI.Open( SYSTEM_TEXT_ID.Warehouse_LimitPitcher.ToText() );
				return;
			}

			if ( mData.IsTopPositionFielder && memberList.IsLimitFielder() )
			{
				OkDialogUI.Open( SYSTEM_TEXT_ID.Warehouse_LimitFielder.ToText() );
				return;
			}

			if ( memberList.IsLimitAllMember() )
			{
				OkDialogUI.Open( SYSTEM_TEXT_ID.Warehouse_LimitAllMember.ToText() );
				return;
			}
			onCompleted.Call();
		}

		private void Contract( Action onCompleted )
		{
			MngDepotMemberData.SendContractDepotMember( MemberId, resultCode =>
			{
				mResultCode = resultCode;
				onCompleted.Call();
			} );
		}

		private void OpenContractErrorDialog( Action onCompleted )
		{
			// A duplicate-data result has its own message, and any other result except SUCCESS
			// shows the generic error.
			if ( mResultCode == RESULT_CODE.ERROR_ALREADY_EXIST_SAME_DATA )
			{
				OkDialogUI.Open( SYSTEM_TEXT_ID.Warehouse_AlreadyExsist.ToText() );
				return;
			}

			if ( mResultCode != RESULT_CODE.SUCCESS )
			{
				OkDialogUI.Open( SYSTEM_TEXT_ID.Warehouse_ContractError.ToText() );
				return;
			}
			onCompleted.Call();
		}
	}
}
