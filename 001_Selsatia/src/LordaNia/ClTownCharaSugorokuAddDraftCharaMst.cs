/*
 * Read-only record for one row of a draft character master: a town character id, an NPC id, six
 * per-rarity weights, a team id, an order category and an overall weight. Its private fields are
 * marked for Unity serialization and exposed only through getters. Values arrive either through
 * the full constructor or by serialization into an instance made with the parameterless one.
 */
using System;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia {
	[Serializable]
	public sealed class ClTownCharaSugorokuAddDraftCharaMst {
		[SerializeField]
		private uint _townCharaId;

		[SerializeField]
		private uint _npcId;

		[SerializeField]
		private uint _rare1Weight;

		[SerializeField]
		private uint _rare2Weight;

		[SerializeField]
		private uint _rare3Weight;

		[SerializeField]
		private uint _rare4Weight;

		[SerializeField]
		private uint _rare5Weight;

		[SerializeField]
		private uint _rare6Weight;

		[SerializeField]
		private int _teamId;

		[SerializeField]
		private ORDER_CATEGORIZE _orderCategorize;

		[SerializeField]
		private uint _weight;

		public uint TownCharaId {
			get {
				return _townCharaId;
			}
		}

		public uint NpcId {
			get {
				return _npcId;
			}
		}

		/// <summary>
		/// The weights are unsigned, so none of the six per-rarity values can be negative.
		/// </summary>
		public uint Rare1Weight {
			get {
				return _rare1Weight;
			}
		}

		public uint Rare2Weight {
			get {
				return _rare2Weight;
			}
		}

		public uint Rare3Weight {
			get {
				return _rare3Weight;
			}
		}

		public uint Rare4Weight {
			get {
				return _rare4Weight;
			}
		}

		public uint Rare5Weight {
			get {
				return _rare5Weight;
			}
		}

		public uint Rare6Weight {
			get {
				return _rare6Weight;
			}
		}

		public int TeamId {
			get {
				return _teamId;
			}
		}

		public ORDER_CATEGORIZE OrderCategorize {
			get {
				return _orderCategorize;
			}
		}

		public uint Weight {
			get {
				return _weight;
			}
		}

		/// <summary>
		/// Leaves every field at its default, which is zero for the numbers and the zero value of
		/// the enum, until serialization fills the marked fields.
		/// </summary>
		public ClTownCharaSugorokuAddDraftCharaMst() {
		}

		/// <summary>
		/// Each argument is stored into its matching field unchanged, with no range checks, so zero
		/// weights are kept exactly as given.
		/// </summary>
		public ClTownCharaSugorokuAddDraftCharaMst(uint town_chara_id, uint npc_id, uint rare_1_weight, uint rare_2_weight, uint rare_3_weight, uint rare_4_weight, uint rare_5_weight, uint rare_6_weight, int team_id, ORDER_CATEGORIZE order_categorize, uint weight) {
			_townCharaId = town_chara_id;
			_npcId = npc_id;
			_rare1Weight = rare_1_weight;
			_rare2Weight = rare_2_weight;
			_rare3Weight = rare_3_weight;
			_rare4Weight = rare_4_weight;
			_rare5Weight = rare_5_weight;
			_rare6Weight = rare_6_weight;
			_teamId = team_id;
			_orderCategorize = order_categorize;
			_weight = weight;
		}

		/// <summary>
		/// Formatting is delegated entirely to SelsatiaUtils.ToLogString, which receives the whole
		/// instance.
		/// </summary>
		public override string ToString() {
			return SelsatiaUtils.ToLogString(this);
		}
	}
}
