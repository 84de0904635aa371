/*
 * Shared helpers for the tournament screens. They resize a UITable's child list to a requested
 * count, compare members for sorting, turn scores into a win, lose or draw and its icon name,
 * format reward amounts by present type, and name a round from how many matches remain. The
 * methods are static and keep no state, and each set of overloads funnels into one core version.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	/// <summary>
	/// ワールドベースボールクラシック用のユーティリティメソッド集
	/// </summary>
	public static class WbcUtility
	{
		/// <summary>
		/// UITableのリスト構築メソッド
		///  countが既存のオブジェクトを超えないよう、超えた場合はInstantiateして補う
		///  orignalの構築用の情報は、UITableに登録されるUI(：Unity.UI.uGUIのイベントに登録されたUI)についている必要はない
		///   Unity.UIやNGUIで使用するUIの情報は消さない
		///  orignalをnull指定できるが、その時でInstantiateが必要な場合は、UITableに登録されていない、UIを用意する必要がある
		/// </summary>
		public static List<T> AdjustChildComponent<T>( this UITable self, GameObject orignal, int count )
				where T : Component
		{
			// Children are taken in the order self.children gives them. Those without a T are
			// skipped and kept in the table; those with a T are kept up to count, and any further
			// ones are destroyed. Example: five children with T and count 3 keep the first three
			// and destroy two, while count 7 keeps all five and adds two copies of orignal.
			var components = new List<T>();
			self.children.ForEach( child =>
			{
				var component = child.GetComponent<T>();
				if ( null == component )
				{
					return;
				}
				if ( count <= components.Count )
				{
					child.gameObject.SetActive( false ); // 取り除く由、直ちにActiveをしてTableに登録させない
					UnityEngine.Object.Destroy( child.gameObject );
					return;
				}
				components.Add( component );
			} );
			// No copies are made when orignal is null or has no T, so the list can then be shorter
			// than count.
			if ( null == orignal )
			{
				return components;
			}
			if ( null == orignal.GetComponent<T>() )
			{
				return components;
			}
			// When count is at or below the kept number this is zero or negative, and the loop
			// does nothing.
			var needCreateCount = count - components.Count;
			for ( var i = 0; i < needCreateCount; ++i )
			{
				if ( null == orignal )
				{
					break;
				}
				var instance = NGUITools.AddChild( self.gameObject, orignal );
				components.Add( instance.GetComponent<T>() );
			}
			return components;
		}

		public static System.Comparison<ElectedMemberData> CompareTotalParameter
		{
			get
			{
				return ( ElectedMemberData lhs, ElectedMemberData rhs ) =>
				{
					// Sorts by TotalParam from high to low: lhs 300 and rhs 250 give -50, so lhs
					// comes first.
					return ( int )( rhs.TotalParam - lhs.TotalParam );
				};
			}
		}

		public static System.Comparison<MemberDataWithMst> ComparePosition
		{
			get
			{
				return ( MemberDataWithMst lhs, MemberDataWithMst rhs ) =>
				{
					// Sorts by the DefPosition enum value from low to high.
					return ( int )lhs.DefPosition - ( int )rhs.DefPosition;
				};
			}
		}

		#region Result

		/// <summary>
		/// 数値から試合の勝敗を発表する
		/// </summary>
		/// <param name="myScore"></param>
		/// <param name="oponentScore"></param>
		public static MatchResultType GetMatchResultType( int myScore, int oponentScore )
		{
			if ( myScore == oponentScore ) return MatchResultType.Draw;
			return myScore < oponentScore ? MatchResultType.Lose : MatchResultType.Win;
		}

		/// <summary>
		/// 試合結果情報から試合の勝敗を発表する
		/// </summary>
		/// <param name="info"></param>
		/// <param name="groupId"></param>
		/// <param name="myTeamScore">勝敗を判断する自分達のスコア</param>
		/// <param name="oponentScore">勝敗を判断する自分達と敵のスコア</param>
		public static MatchResultType GetMatchResultType( WbcOneMatchSimpleResultInfo info, uint groupId, out int myTeamScore, out int oponentScore )
		{
			// If the top team's group_id equals groupId, our score is top_score; otherwise the
			// bottom side is taken as ours without checking its group. Example: groupId 7, top
			// team 7, top 3 and bottom 5 give 3 against 5, a Lose.
			myTeamScore = info.top_team.group_id == groupId ? info.top_score : info.bottom_score;
			oponentScore = info.top_team.group_id == groupId ? info.bottom_score : info.top_score;

			return GetMatchResultType( myTeamScore, oponentScore );
		}
		/// <summary>
		/// 試合結果からどの勝敗アイコンを使用するか発表する
		/// </summary>
		/// <param name="myScore"></param>
		/// <param name="oponentScore"></param>
		public static string GetMatchResultSpriteName( int myScore, int oponentScore )
		{
			return GetMatchResultSpriteName( GetMatchResultType( myScore, oponentScore ) );
		}
		/// <summary>
		/// 試合結果からどの勝敗アイコンを使用するか発表する
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static string GetMatchResultSpriteName( MatchResultType type )
		{
			switch ( type )
			{
				case MatchResultType.Win:
					return AtlasConst.FrontUI.ranking_icon_win;
				case MatchResultType.Lose:
					return AtlasConst.FrontUI.ranking_icon_lose;
				case MatchResultType.Draw:
					return AtlasConst.FrontUI.ranking_icon_draw;
				default:
					// Any value other than the three results throws here.
					throw new ArgumentException();
			}
		}
		#endregion Result

		#region Reward
		public static string GetAmountString( ClWbcRewardMst mst )
		{
			return GetAmountString( ( uint )mst.Amount, mst.PresentType );
		}

		/// <summary>
		/// プレゼントの実数値を取得する
		/// </summary>
		/// <param name="reward"></param>
		public static string GetAmountString( WbcRewardRank reward )
		{
			return GetAmountString( reward.amount, reward.getPresentType() );
		}

		public static string GetAmountString( uint amount, PRESENT_TYPE type )
		{
			// Draft points and money use their format texts; any other present type shows the bare
			// number.
			switch ( type )
			{
				case PRESENT_TYPE.DRAFT_POINT: return SYSTEM_TEXT_ID.Wbc_RewardDraftPointFormat.FormatWith( amount );
				case PRESENT_TYPE.MONEY: return SYSTEM_TEXT_ID.Wbc_RewardRingFormat.FormatWith( amount );
				default: return amount.ToString();
			}
		}
		#endregion Reward

		public static string GetMatchTitle( int ownMatchCount, int allMatchCount )
		{
			// Example: 12 matches ending in match 10 leave 2, the Best 8 title. Ending in match 4
			// leaves 8, which falls to the round text with 4, as does any negative difference.
			var result = allMatchCount - ownMatchCount;  // 試合数 - 何回戦で終了したか
			switch ( result )
			{
				case 0: return SYSTEM_TEXT_ID.Wbc_MatchTitleFinal.ToText();
				case 1: return SYSTEM_TEXT_ID.Wbc_MatchTitleSemiFinal.ToText();
				case 2: return SYSTEM_TEXT_ID.Wbc_MatchTitleBest8.ToText();
				case 3: return SYSTEM_TEXT_ID.Wbc_MatchTitleBest16.ToText();
				case 4: return SYSTEM_TEXT_ID.Wbc_MatchTitleBest32.ToText();
				case 5: return SYSTEM_TEXT_ID.Wbc_MatchTitleBest64.ToText();
				default: return SYSTEM_TEXT_ID.Wbc_MatchTitleRound.FormatWith( ownMatchCount );
			}
		}
	}
}
