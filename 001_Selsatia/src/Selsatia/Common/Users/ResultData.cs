/*
 * Holds the outcome of one board run: the server result code, clear rank, nurtured member, draft
 * card and bonus exp. MngSugorokuInfo's end handlers fill it, and it is partly reset before each
 * end request. RankMst looks up the master row for the current rank on each read.
 */
using UnityEngine;
using System.Collections.Generic;
using LordaNia;
using Selsatia.Data;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Common.Users {
	public class ResultData {
		public MemberDataWithMst NurtureMemberData { get; private set; }

		public AddDraftMemberInfo
			AddDraftMember { get; private set; }

		public RESULT_CODE
			ResultCode { get; private set; }

		public SUGOROKU_CLEAR_RANK
			ClearRank { get; private set; }

		public List<MemberGetExpData>
			ClearBonusExpData { get; private set; }

		#region Mst
		public ClSugorokuClearRankMst RankMst {
			get { return
				ClSugorokuClearRankTable.Find( this.ClearRank );
			}
		}
		#endregion	//Mst

		public ResultData() {
			this.AddDraftMember = new AddDraftMemberInfo();
			this.ClearBonusExpData = new List<MemberGetExpData>();

			// Starts at NONE, the same value ClearPreRecv sets, so RankMst before any result looks
			// up NONE.
			this.ClearRank = SUGOROKU_CLEAR_RANK.NONE;
		}

		public void SetResultCode( RESULT_CODE code ) {
			this.ResultCode = code;
		}

		public void SetClearRank( SUGOROKU_CLEAR_RANK rank ) {
			this.ClearRank = rank;
		}

		public void SetNurtueMemberData( NewMemberData data ) {
			// Each call wraps the data in a new MemberDataWithMst.
			this.NurtureMemberData = new MemberDataWithMst( data );
		}

		/// <summary>
		/// NurtureMemberData and ClearBonusExpData are not touched here.
		/// </summary>
		public void ClearPreRecv() {
			this.SetClearRank( SUGOROKU_CLEAR_RANK.NONE );
			this.SetResultCode( RESULT_CODE.SUCCESS );
			this.AddDraftMember.Clear();
		}
	}
}
