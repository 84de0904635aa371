/*
 * Holds one character evolution master row: a card id, the next card id, seven stat values and
 * three material slots, each with a team id, defense position, rarity and needed count. The slots
 * are wrapped into MaterialData objects on first read and cached, and MaterialList bundles all
 * three. IsFullfillNeedCount checks a member list against every slot. GetParamValue maps a
 * PARAM_TYPE to one of the stats.
 */
namespace LordaNia
{

using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using System.Text;

[Serializable]
public sealed class	ClCharacterEvolutionMst
{	
	/// <summary>
	/// SerializeField lets Unity's serializer fill these private fields, while outside code reads
	/// them only through the getters below.
	/// </summary>
	[SerializeField]private int _cardId;
	[SerializeField]private int _nextCardId;
	[SerializeField]private int _hitPower;
	[SerializeField]private int _hitTech;
	[SerializeField]private int _speed;
	[SerializeField]private int _throwPower;
	[SerializeField]private int _throwTech;
	[SerializeField]private int _throwChangeBall;
	[SerializeField]private int _defense;
	[SerializeField]private int _teamId1;
	[SerializeField]private DEF_POSITION _defPosition1;
	[SerializeField]private RARE _rare1;
	[SerializeField]private int _needCount1;
	[SerializeField]private int _teamId2;
	[SerializeField]private DEF_POSITION _defPosition2;
	[SerializeField]private RARE _rare2;
	[SerializeField]private int _needCount2;
	[SerializeField]private int _teamId3;
	[SerializeField]private DEF_POSITION _defPosition3;
	[SerializeField]private RARE _rare3;
	[SerializeField]private int _needCount3;
	/// <summary>
	/// Lazy caches with no SerializeField, so Unity does not serialize them. Once built they are
	/// never rebuilt, so they reflect the slot fields as they were at first access.
	/// </summary>
	private MaterialData		mMaterialData1;
	private MaterialData		mMaterialData2;
	private MaterialData		mMaterialData3;
	private MaterialData []		mMaterialList;
	
	private int[]	mTeamIdList;
	
	public	ClCharacterEvolutionMst ()
	{
	}
	
	public	ClCharacterEvolutionMst ( 
		int card_id,
		int next_card_id,
		int hit_power,
		int hit_tech,
		int speed,
		int throw_power,
		int throw_tech,
		int throw_change_ball,
		int defense,
		int team_id1,
		DEF_POSITION def_position1,
		RARE rare1,
		int need_count1,
		int team_id2,
		DEF_POSITION def_position2,
		RARE rare2,
		int need_count2,
		int team_id3,
		DEF_POSITION def_position3,
		RARE rare3,
		int need_count3
	) {
		_cardId = card_id;
		_nextCardId = next_card_id;
		_hitPower = hit_power;
		_hitTech = hit_tech;
		_speed = speed;
		_throwPower = throw_power;
		_throwTech = throw_tech;
		_throwChangeBall = throw_change_ball;
		_defense = defense;
		_teamId1 = team_id1;
		_defPosition1 = def_position1;
		_rare1 = rare1;
		_needCount1 = need_count1;
		_teamId2 = team_id2;
		_defPosition2 = def_position2;
		_rare2 = rare2;
		_needCount2 = need_count2;
		_teamId3 = team_id3;
		_defPosition3 = def_position3;
		_rare3 = rare3;
		_needCount3 = need_count3;
	}
	
	//===========================================================================
	// Propaties
	//===========================================================================
	public int				CardId					{ get{ return _cardId; } }
	public int				NextCardId				{ get{ return _nextCardId; } }
	public int				HitPower				{ get{ return _hitPower; } }
	public int				HitTech					{ get{ return _hitTech; } }
	public int				Speed					{ get{ return _speed; } }
	public int				ThrowPower				{ get{ return _throwPower; } }
	public int				ThrowTech				{ get{ return _throwTech; } }
	public int				ThrowChangeBall			{ get{ return _throwChangeBall; } }
	public int				Defense					{ get{ return _defense; } }
	public int				TeamId1					{ get{ return _teamId1; } }
	public DEF_POSITION	DefPosition1			{ get{ return _defPosition1; } }
	public RARE				Rare1					{ get{ return _rare1; } }
	public int				NeedCount1				{ get{ return _needCount1; } }
	public int				TeamId2					{ get{ return _teamId2; } }
	public DEF_POSITION	DefPosition2			{ get{ return _defPosition2; } }
	public RARE				Rare2					{ get{ return _rare2; } }
	public int				NeedCount2				{ get{ return _needCount2; } }
	public int				TeamId3					{ get{ return _teamId3; } }
	public DEF_POSITION	DefPosition3			{ get{ return _defPosition3; } }
	public RARE				Rare3					{ get{ return _rare3; } }
	public int				NeedCount3				{ get{ return _needCount3; } }
	
	/// <summary>
	/// The first read builds the MaterialData from slot 1 and caches it, and later reads return the
	/// same instance. The MaterialData constructor calls ClRealTeamTable.Find, so the real team
	/// table should be loaded before the first read.
	/// </summary>
	public MaterialData				MaterialData1			{ get{ return (mMaterialData1 == null) ? mMaterialData1 = new MaterialData (TeamId1, DefPosition1, Rare1, NeedCount1) : mMaterialData1; } }
	public MaterialData				MaterialData2			{ get{ return (mMaterialData2 == null) ? mMaterialData2 = new MaterialData (TeamId2, DefPosition2, Rare2, NeedCount2) : mMaterialData2; } }
	public MaterialData				MaterialData3			{ get{ return (mMaterialData3 == null) ? mMaterialData3 = new MaterialData (TeamId3, DefPosition3, Rare3, NeedCount3) : mMaterialData3; } }
	/// <summary>
	/// Ordered slot 1, 2, 3 and built from the cached properties, so it holds the same instances
	/// that MaterialData1 to MaterialData3 return.
	/// </summary>
	public MaterialData []			MaterialList			{ get{ return (mMaterialList == null) ? mMaterialList = new MaterialData[]{MaterialData1, MaterialData2, MaterialData3} : mMaterialList; } }
	public int[]					TeamIdList				{ get{ return (mTeamIdList == null) ? mTeamIdList = new int[]{TeamId1,TeamId2,TeamId3} : mTeamIdList; } }
	
	/// <summary>
	/// One material requirement whose flags and display names are all computed once, in the
	/// constructor.
	/// </summary>
	public sealed class MaterialData
	{
		public readonly int			mTeamId;
		public readonly DEF_POSITION	mDefPosition;
		public readonly RARE			mRare;
		public readonly int			mNeedCount;
		public readonly bool			mIsEmpty;
		public readonly bool			mIsAllTeam;
		public readonly bool			mIsAllPosition;
		public readonly ClRealTeamMst		mRealTeamMst;
		public readonly string			mRealTeamName;
		public readonly string			mPositionName;		

		public MaterialData (int teamId, DEF_POSITION defPosition, RARE rare, int needCount)
		{
			mTeamId = teamId;
			mDefPosition = defPosition;
			mRare = rare;
			mNeedCount = needCount;
			// A needed count of 0 marks an empty slot, which IsFullfillNeedCount treats as met
			// whatever the list holds. Team id 0 means any team, and DEF_POSITION.NONE means any
			// position.
			mIsEmpty = (needCount == 0);
			mIsAllTeam = (teamId == 0);
			mIsAllPosition = (mDefPosition == DEF_POSITION.NONE);
			mRealTeamMst = ClRealTeamTable.Find (teamId);
			// For the all-team case the name is "ALL" and the lookup result is not read. Otherwise
			// TeamNameAbbreviation is read from it, so a nonzero team id needs a matching row in
			// the real team table.
			mRealTeamName = (mIsAllTeam) ? "ALL" : mRealTeamMst.TeamNameAbbreviation;
			mPositionName = (mIsAllPosition) ? "ALL" : mDefPosition.ToName ();
		}
		
		public string Comment
		{
			get
			{
				var	sb = new StringBuilder();
				// Produces, for example, "球団：ALL ポジション：ALL レア：3", with the rarity shown as its
				// integer enum value.
				sb.AppendFormat("球団：{0} ", mRealTeamName);
				sb.AppendFormat("ポジション：{0} ", mPositionName);
				sb.AppendFormat("レア：{0}", (int)mRare);
				
				return sb.ToString();
			}
		}
		
		/// <summary>
		/// Counts the list members that GetMeetCondition matches to this slot and compares that
		/// count with the need. With a need of 2, three matches give true and one match gives
		/// false.
		/// </summary>
		public bool IsFullfillNeedCount(System.Collections.Generic.IList<MemberDataWithMst> list)
		{
			return mIsEmpty || (mNeedCount <= list.GetMeetCondition(this).Length);
		}
	}
	
	//===========================================================================
	// Methods
	//===========================================================================

	/// <summary>
	/// 文字列化します。
	/// </summary>
	public override string		ToString ()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString (this);
	}
	
	/// <summary>
	/// Any PARAM_TYPE not listed in the switch falls through and returns 0.
	/// </summary>
	public int GetParamValue (PARAM_TYPE paramType)
	{
		switch (paramType)
		{
			case PARAM_TYPE.HIT_POWER:
				return HitPower;
			case PARAM_TYPE.HIT_TECH:
				return HitTech;
			case PARAM_TYPE.SPEED:
				return Speed;
			case PARAM_TYPE.THROW_POWER:
				return ThrowPower;
			case PARAM_TYPE.THROW_TECH:
				return ThrowTech;
			case PARAM_TYPE.THROW_CHANGE_BALL:
				return ThrowChangeBall;
			case PARAM_TYPE.DEFENSE:
				return Defense;
		}
		return 0;
	}
	
	public bool	IsFullfillNeedCount (System.Collections.Generic.IList<MemberDataWithMst> list)
	{
		// Every slot must pass. Each slot is checked against the whole list, and nothing here
		// removes members already counted by another slot.
		return MaterialList.All(c=>c.IsFullfillNeedCount(list));
	}
}

}
