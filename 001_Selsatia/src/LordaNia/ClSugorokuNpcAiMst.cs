/*
 * Holds one NPC AI master row: a pattern ID, a town character ID, the conduct and move types, and
 * a min/max move count with two generic parameters. The values are set once by the full
 * constructor, or by Unity serialization into the private fields, and are then exposed through
 * read-only getters.
 */
namespace LordaNia
{

	[System.Serializable]
	public sealed class ClSugorokuNpcAiMst
	{
		/// <summary>
		/// Leaves every field at its default: zero, or the enum's zero value.
		/// </summary>
		public ClSugorokuNpcAiMst() { }

		/// <summary>
		/// Copies the arguments into the fields unchanged; nothing checks that move_count_min is at
		/// most move_count_max.
		/// </summary>
		public ClSugorokuNpcAiMst(uint ai_pattern_id, uint town_chara_id, global::SUGOROKU_NPC_CONDUCT_TYPE sugoroku_npc_conduct_type, global::SUGOROKU_NPC_MOVE_TYPE sugoroku_npc_move_type, int move_count_min, int move_count_max, int param_01, int param_02)
		{
			_aiPatternId = ai_pattern_id;
			_townCharaId = town_chara_id;
			_sugorokuNpcConductType = sugoroku_npc_conduct_type;
			_sugorokuNpcMoveType = sugoroku_npc_move_type;
			_moveCountMin = move_count_min;
			_moveCountMax = move_count_max;
			_param01 = param_01;
			_param02 = param_02;
		}

		/// <summary>
		/// Each field is private but marked SerializeField, so Unity can store it while callers can
		/// only read it.
		/// </summary>
		[UnityEngine.SerializeField]
		private uint _aiPatternId;						//!< AIパターンID
		[UnityEngine.SerializeField]
		private uint _townCharaId;						//!< タウンキャラID
		[UnityEngine.SerializeField]
		private global::SUGOROKU_NPC_CONDUCT_TYPE _sugorokuNpcConductType;						//!< 1ターン目の行動
		[UnityEngine.SerializeField]
		private global::SUGOROKU_NPC_MOVE_TYPE _sugorokuNpcMoveType;						//!< 移動方法
		[UnityEngine.SerializeField]
		private int _moveCountMin;						//!< 移動マス数最小
		[UnityEngine.SerializeField]
		private int _moveCountMax;						//!< 移動マス数最大
		[UnityEngine.SerializeField]
		private int _param01;						//!< パラメータ1
		[UnityEngine.SerializeField]
		private int _param02;						//!< パラメータ2
		
		public uint AiPatternId { get { return _aiPatternId; } }				//!< AIパターンID
		
		public uint TownCharaId { get { return _townCharaId; } }				//!< タウンキャラID
		
		public global::SUGOROKU_NPC_CONDUCT_TYPE SugorokuNpcConductType { get { return _sugorokuNpcConductType; } }				//!< 1ターン目の行動
		
		public global::SUGOROKU_NPC_MOVE_TYPE SugorokuNpcMoveType { get { return _sugorokuNpcMoveType; } }				//!< 移動方法
		
		public int MoveCountMin { get { return _moveCountMin; } }				//!< 移動マス数最小
		
		public int MoveCountMax { get { return _moveCountMax; } }				//!< 移動マス数最大
		
		public int Param01 { get { return _param01; } }				//!< パラメータ1
		
		public int Param02 { get { return _param02; } }				//!< パラメータ2
		
		/// <summary>
		/// Log text is produced by SelsatiaUtils.ToLogString; the table's ToString joins these
		/// strings line by line.
		/// </summary>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}

}
