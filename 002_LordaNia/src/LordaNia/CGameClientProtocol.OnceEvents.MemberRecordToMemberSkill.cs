/*
 * Registers one-shot callbacks for member-related server responses and notifications, keyed by the
 * sequence number after the engine's current one. Each event's add accessor computes that number
 * from getEngine().getSeq() and getSeqMax(). It stores the handler in a dictionary field owned by
 * that event, then passes two closures to AddSequenceAction under the same key. The first closure
 * deletes that key's entry from the dictionary, and the second rebuilds the dictionary with every
 * key raised by one. All fourteen events repeat these steps, differing only in payload type and
 * dictionary field, and none of their remove accessors has a body.
 */
using System;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{

	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		/// <summary>
		/// Subscribing with += does not attach to an ordinary multicast delegate field. It files
		/// the handler under a sequence number, so several handlers added while the engine's
		/// sequence is unchanged end up sharing one entry.
		/// </summary>
		public event Action<RecvGetMemberRecordR> Recv_get_member_record_r_completed_once
		{
			add
			{
			// The key is one past the engine's current sequence value, so it targets the next
			// number rather than the one already in use.
			int seq = getEngine().getSeq() + 1;
			// Values past the maximum wrap back through modulo, while the maximum itself stays
			// valid. With getSeqMax() at 100, a current 98 gives 99 and a current 99 gives 100,
			// which is kept. A current 100 gives 101, and 101 % 100 = 1.
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_member_record_r_completed_once.ContainsKey(seq) ) {
				// With no entry for this key yet, the handler is stored as it is.
				mRecv_get_member_record_r_completed_once.Add(seq, value);
			} else {
				// A handler is already waiting on this key, so the new one is chained to it with
				// delegate +=. When the combined delegate is invoked, both run in subscription
				// order.
				var dgt = mRecv_get_member_record_r_completed_once[seq];
				dgt += value;
				// Delegates are immutable, so += made a new delegate in dgt. The dictionary keeps
				// holding the old one until this assignment writes the combined one back.
				mRecv_get_member_record_r_completed_once[seq] = dgt;
			}

			// Undoes the registration by removing the whole entry for seq, so any other handlers
			// chained on the same key are dropped too. The closure reads the field only when it
			// runs, so it acts on whatever dictionary the field holds at that moment, including
			// one rebuilt by updateAction.
			Action revertAction = delegate(){
				if( mRecv_get_member_record_r_completed_once.ContainsKey(seq) ) {
					mRecv_get_member_record_r_completed_once.Remove(seq);
				}
			};

			// Moves every pending registration of this event forward by one sequence number. For
			// example, handlers stored at 5 and 6 end up at 6 and 7.
			Action updateAction = delegate(){
				var rbc = mRecv_get_member_record_r_completed_once;
				// The keys are copied into a fresh dictionary rather than changed in place. Adding
				// key+1 to the same dictionary while iterating it would clash with the next
				// existing key (5 becoming 6 while 6 is still present). It would also change the
				// collection during enumeration.
				mRecv_get_member_record_r_completed_once = new Dictionary<int, Action<RecvGetMemberRecordR>>();
				rbc.ForEach(c=>{
					mRecv_get_member_record_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			// Both closures are handed over together with the seq they were built around.
			// AddSequenceAction decides when, or whether, either one runs.
			AddSequenceAction(seq, revertAction, updateAction);
			}
			// This accessor is empty, so -= on the event does nothing. A subscription leaves the
			// dictionary only through the closures above or other code that touches the field.
			remove
			{
			}
		}

		/// <summary>
		/// Follows the same registration steps as the previous event, for RecvGetOneMemberRecordR
		/// payloads. It uses its own dictionary field, so its keys and shifts are independent of
		/// every other event's entries.
		/// </summary>
		public event Action<RecvGetOneMemberRecordR> Recv_get_one_member_record_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			// Another trace of the wrap: with getSeqMax() at 10 and a current sequence of 10, seq
			// becomes 11, and 11 % 10 gives 1.
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_one_member_record_r_completed_once.ContainsKey(seq) ) {
				mRecv_get_one_member_record_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_one_member_record_r_completed_once[seq];
				dgt += value;
				mRecv_get_one_member_record_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_one_member_record_r_completed_once.ContainsKey(seq) ) {
					mRecv_get_one_member_record_r_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_one_member_record_r_completed_once;
				mRecv_get_one_member_record_r_completed_once = new Dictionary<int, Action<RecvGetOneMemberRecordR>>();
				rbc.ForEach(c=>{
					mRecv_get_one_member_record_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Pitcher notification variant. Its dictionary is separate, so a handler here and one on
		/// the batter event below can hold the same key without being chained together.
		/// </summary>
		public event Action<RecvGetGroupAllPitcherMemberDataNotify> Recv_get_group_all_pitcher_member_data_notify_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_all_pitcher_member_data_notify_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_all_pitcher_member_data_notify_completed_once.Add(seq, value);
			} else {
				// Chaining here only ever merges handlers of this event's payload type, since each
				// event owns a dictionary typed to its payload.
				var dgt = mRecv_get_group_all_pitcher_member_data_notify_completed_once[seq];
				dgt += value;
				mRecv_get_group_all_pitcher_member_data_notify_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_group_all_pitcher_member_data_notify_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_all_pitcher_member_data_notify_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_group_all_pitcher_member_data_notify_completed_once;
				mRecv_get_group_all_pitcher_member_data_notify_completed_once = new Dictionary<int, Action<RecvGetGroupAllPitcherMemberDataNotify>>();
				rbc.ForEach(c=>{
					mRecv_get_group_all_pitcher_member_data_notify_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Batter notification counterpart of the event above, with the same key computation,
		/// chaining and closures.
		/// </summary>
		public event Action<RecvGetGroupAllBatterMemberDataNotify> Recv_get_group_all_batter_member_data_notify_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_all_batter_member_data_notify_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_all_batter_member_data_notify_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_all_batter_member_data_notify_completed_once[seq];
				dgt += value;
				mRecv_get_group_all_batter_member_data_notify_completed_once[seq] = dgt;
			}

			// Reverting removes the key from this dictionary alone. Entries under the same number
			// in the other events' dictionaries stay where they are.
			Action revertAction = delegate(){
				if( mRecv_get_group_all_batter_member_data_notify_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_all_batter_member_data_notify_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_group_all_batter_member_data_notify_completed_once;
				mRecv_get_group_all_batter_member_data_notify_completed_once = new Dictionary<int, Action<RecvGetGroupAllBatterMemberDataNotify>>();
				rbc.ForEach(c=>{
					mRecv_get_group_all_batter_member_data_notify_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// My-pitcher notification variant, with the same wrap of the key and the same two
		/// closures.
		/// </summary>
		public event Action<RecvGetGroupMyPitcherMemberDataNotify> Recv_get_group_my_pitcher_member_data_notify_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_my_pitcher_member_data_notify_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_my_pitcher_member_data_notify_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_my_pitcher_member_data_notify_completed_once[seq];
				dgt += value;
				mRecv_get_group_my_pitcher_member_data_notify_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_group_my_pitcher_member_data_notify_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_my_pitcher_member_data_notify_completed_once.Remove(seq);
				}
			};

			// The shift is kept per event, so running this closure moves only this event's keys.
			// Each of the other dictionaries shifts only when its own update closure runs.
			Action updateAction = delegate(){
				var rbc = mRecv_get_group_my_pitcher_member_data_notify_completed_once;
				mRecv_get_group_my_pitcher_member_data_notify_completed_once = new Dictionary<int, Action<RecvGetGroupMyPitcherMemberDataNotify>>();
				rbc.ForEach(c=>{
					mRecv_get_group_my_pitcher_member_data_notify_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// My-batter notification variant, following the same steps.
		/// </summary>
		public event Action<RecvGetGroupMyBatterMemberDataNotify> Recv_get_group_my_batter_member_data_notify_completed_once
		{
			add
			{
			// getSeq() and getSeqMax() are read again on every subscription. Two handlers
			// subscribed either side of a change to the engine's sequence therefore land on
			// different keys and are not chained.
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_my_batter_member_data_notify_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_my_batter_member_data_notify_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_my_batter_member_data_notify_completed_once[seq];
				dgt += value;
				mRecv_get_group_my_batter_member_data_notify_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_group_my_batter_member_data_notify_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_my_batter_member_data_notify_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_group_my_batter_member_data_notify_completed_once;
				mRecv_get_group_my_batter_member_data_notify_completed_once = new Dictionary<int, Action<RecvGetGroupMyBatterMemberDataNotify>>();
				rbc.ForEach(c=>{
					mRecv_get_group_my_batter_member_data_notify_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Season delimiter type notification variant, following the same steps.
		/// </summary>
		public event Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify> Recv_get_group_all_member_season_delimiter_type_notify_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.ContainsKey(seq) ) {
				// A first subscriber on a key is stored directly, and later ones on the same key
				// go through the chaining branch below.
				mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_all_member_season_delimiter_type_notify_completed_once[seq];
				dgt += value;
				mRecv_get_group_all_member_season_delimiter_type_notify_completed_once[seq] = dgt;
			}

			// As in the other events, removal by key discards every handler chained on seq, not
			// just the one added in this call.
			Action revertAction = delegate(){
				if( mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_group_all_member_season_delimiter_type_notify_completed_once;
				mRecv_get_group_all_member_season_delimiter_type_notify_completed_once = new Dictionary<int, Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify>>();
				rbc.ForEach(c=>{
					mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// All-member data response variant, following the same steps.
		/// </summary>
		public event Action<RecvGetGroupAllMemberDataR> Recv_get_group_all_member_data_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_all_member_data_r_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_all_member_data_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_all_member_data_r_completed_once[seq];
				dgt += value;
				mRecv_get_group_all_member_data_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_group_all_member_data_r_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_all_member_data_r_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_group_all_member_data_r_completed_once;
				mRecv_get_group_all_member_data_r_completed_once = new Dictionary<int, Action<RecvGetGroupAllMemberDataR>>();
				rbc.ForEach(c=>{
					// Keys only grow by one here. Values already unique in rbc stay unique after
					// the shift, so these Add calls cannot meet a duplicate key.
					mRecv_get_group_all_member_data_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Batter-record sort type response variant, following the same steps.
		/// </summary>
		public event Action<RecvGetGroupAllMemberDataByBatterRecordSortTypeR> Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once[seq];
				dgt += value;
				mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.Remove(seq);
				}
			};

			// A handler added at seq sits at seq+1 after this closure runs once, and at seq+2
			// after it runs twice.
			Action updateAction = delegate(){
				var rbc = mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once;
				mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once = new Dictionary<int, Action<RecvGetGroupAllMemberDataByBatterRecordSortTypeR>>();
				rbc.ForEach(c=>{
					mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Pitcher-record sort type response variant, following the same steps.
		/// </summary>
		public event Action<RecvGetGroupAllMemberDataByPitcherRecordSortTypeR> Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.ContainsKey(seq) ) {
				mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once[seq];
				dgt += value;
				mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.ContainsKey(seq) ) {
					mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once;
				mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once = new Dictionary<int, Action<RecvGetGroupAllMemberDataByPitcherRecordSortTypeR>>();
				rbc.ForEach(c=>{
					mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Combine-member response variant, following the same steps.
		/// </summary>
		public event Action<RecvCombineMemberR> Recv_combine_member_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_combine_member_r_completed_once.ContainsKey(seq) ) {
				mRecv_combine_member_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_combine_member_r_completed_once[seq];
				dgt += value;
				mRecv_combine_member_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_combine_member_r_completed_once.ContainsKey(seq) ) {
					mRecv_combine_member_r_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_combine_member_r_completed_once;
				mRecv_combine_member_r_completed_once = new Dictionary<int, Action<RecvCombineMemberR>>();
				rbc.ForEach(c=>{
					mRecv_combine_member_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Evolve-member response variant, following the same steps.
		/// </summary>
		public event Action<RecvEvolveMemberR> Recv_evolve_member_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_evolve_member_r_completed_once.ContainsKey(seq) ) {
				mRecv_evolve_member_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_evolve_member_r_completed_once[seq];
				dgt += value;
				mRecv_evolve_member_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_evolve_member_r_completed_once.ContainsKey(seq) ) {
					mRecv_evolve_member_r_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_evolve_member_r_completed_once;
				mRecv_evolve_member_r_completed_once = new Dictionary<int, Action<RecvEvolveMemberR>>();
				rbc.ForEach(c=>{
					mRecv_evolve_member_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Same steps for RecvBaseMemberReultNotify payloads. The type and field are used under the
		/// names they carry.
		/// </summary>
		public event Action<RecvBaseMemberReultNotify> Recv_base_member_reult_notify_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_base_member_reult_notify_completed_once.ContainsKey(seq) ) {
				mRecv_base_member_reult_notify_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_base_member_reult_notify_completed_once[seq];
				dgt += value;
				mRecv_base_member_reult_notify_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_base_member_reult_notify_completed_once.ContainsKey(seq) ) {
					mRecv_base_member_reult_notify_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_base_member_reult_notify_completed_once;
				mRecv_base_member_reult_notify_completed_once = new Dictionary<int, Action<RecvBaseMemberReultNotify>>();
				rbc.ForEach(c=>{
					mRecv_base_member_reult_notify_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			AddSequenceAction(seq, revertAction, updateAction);
			}
			remove
			{
			}
		}

		/// <summary>
		/// Delete-member-skill response variant, the last of the set, following the same steps.
		/// </summary>
		public event Action<RecvDeleteMemberSkillR> Recv_delete_member_skill_r_completed_once
		{
			add
			{
			int seq = getEngine().getSeq() + 1;
			seq = (seq <= getEngine().getSeqMax()) ? seq : seq % getEngine().getSeqMax();


			//--------------------------------------------------
			//	ハンドラ登録
			//--------------------------------------------------
			if( !mRecv_delete_member_skill_r_completed_once.ContainsKey(seq) ) {
				mRecv_delete_member_skill_r_completed_once.Add(seq, value);
			} else {
				var dgt = mRecv_delete_member_skill_r_completed_once[seq];
				dgt += value;
				mRecv_delete_member_skill_r_completed_once[seq] = dgt;
			}

			Action revertAction = delegate(){
				if( mRecv_delete_member_skill_r_completed_once.ContainsKey(seq) ) {
					mRecv_delete_member_skill_r_completed_once.Remove(seq);
				}
			};

			Action updateAction = delegate(){
				var rbc = mRecv_delete_member_skill_r_completed_once;
				mRecv_delete_member_skill_r_completed_once = new Dictionary<int, Action<RecvDeleteMemberSkillR>>();
				rbc.ForEach(c=>{
					mRecv_delete_member_skill_r_completed_once.Add( c.Key + 1, c.Value);
				});
			};

			// As in every event above, registration and the hand-off happen on each += with no
			// duplicate check. Subscribing the same handler twice at one key chains it twice, and
			// it runs twice.
			AddSequenceAction(seq, revertAction, updateAction);
			}
			// Empty like the other remove accessors, so -= does not take a handler back out of
			// this dictionary.
			remove
			{
			}
		}
	}
}
