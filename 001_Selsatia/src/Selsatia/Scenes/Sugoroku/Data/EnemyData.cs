/*
 * Tracks one board NPC by pairing its data record with an AI state object, an effect list, a buff
 * counter and a model object that is built later. The lifecycle runs Create, which builds the
 * model object, then Advent, which sets up the AI from a master record, enables the NPC and places
 * its model on the board. Position, facing and alive state are read from the model object. Each
 * turn runs PreThink, then Think to pick a direction, then SetMoveData and Move. UpdateBuff counts
 * an active buff down and refreshes the balloon over the NPC's head.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Utility;
using Selsatia._3D;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Data
{
	public class EnemyData : SugorokuObjectData {

		private SugorokuNpcDataWithMst			mData			= null;
		private NpcAIData						mNpcAIData		= null;
		private NpcEffectDataList				mEffectList		= null;
		private EnemyBuffData					mBuffData		= null;

		/// <summary>
		/// The AI data gets a reference to this enemy, and the effect list is filled from the same
		/// record that backs the ID, NPC and turn properties.
		/// </summary>
		public EnemyData( SugorokuNpcDataWithMst data ) {
			mNpcAIData	= new NpcAIData( this );
			mEffectList	= new NpcEffectDataList();
			mBuffData	= new EnemyBuffData();

			mData	= data;
			mEffectList.Set( data );
		}

		/// <summary>
		/// Stays null until Create runs. Pos, IsAlive and Reset check for null, but the other
		/// members call it directly, so they need Create first.
		/// </summary>
		public ModelNpcObjectBase	CharaObject	{ get; private set; }

		public uint	ID				{ get { return mData.UniqueID; } }
		public uint	TownCharaID		{ get { return mData.TownCharaID; } }
		public uint	NpcID			{ get { return mData.NpcID; } }
		public string	Name			{ get { return TownCharaMst.NameAbbreviation; } }
		public uint	DispTurn		{ get { return mData.DispTurn; } }

		public Vector2	InitPos		{ get { return mData.Pos; } }

		public SugorokuConst.MOVE_DIRECTION	Direction	{
			get { return CharaObject.Direction; }
		}

		public TOWN_CHARA_EFFECT_TYPE	NpcType	{ get { return TownCharaMst.TownCharaEffectType; } }

		/// <summary>
		/// Before Create this reports the zero vector.
		/// </summary>
		public override Vector2 Pos {
			get { return ( CharaObject == null ) ? Vector2.zero : CharaObject.Pos; }
		}
		/// <summary>
		/// Row and Column truncate Pos to bytes, so a Pos of (3, 5) gives row 3 and column 5.
		/// Assigned values are not stored, so the model's position is the only source.
		/// </summary>
		public override byte	Row		{
			get { return (byte)Pos.x; }
			protected set {  }
		}
		public override byte	Column	{
			get { return (byte)Pos.y; }
			protected set {  }
		}

		/// <summary>
		/// Only Advent sets this. SetDisp does nothing until it is true.
		/// </summary>
		public bool	IsAdvent		{ get; private set; }
		public override bool	IsAlive		{
			get { return ( CharaObject != null ) && ( CharaObject.IsAlive ); }
		}
		/// <summary>
		/// Moving needs both the AI's permission and a live model.
		/// </summary>
		public bool		IsMoveEnable	{ get { return ( mNpcAIData.IsMoveEnable && IsAlive ); } }

		public MemberDataWithMst MemberData {
			get { return MngAllMemberInfoList.FindAtMemberId( 0 ); }
		}
		public LordaNia.ClTownCharaBaseMst	TownCharaMst { get { return mData.TownCharaMst; } }

		public NpcAIData	AI			{ get { return mNpcAIData; } }
		public NpcEffectDataList	Effect	{ get { return mEffectList; } }
		public EnemyBuffData	Buff	{ get { return mBuffData; } }

		public OBNpcDataWithMst	OBData	{ get { return mData as OBNpcDataWithMst; } }

		/// <summary>
		/// This is the negation of IsCumber, so each enemy counts as exactly one of the two.
		/// </summary>
		public bool	IsTownNPC	{ get { return ! IsCumber; } }
		public bool	IsCumber	{
			get { return NpcType.ContainsAny( TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER ); }
		}
		public bool	IsScout		{
			get { return NpcType.ContainsAny( TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA ); }
		}
		public bool	IsOB		{ get { return NpcType.ContainsAny( TOWN_CHARA_EFFECT_TYPE.NONE_OB ); } }

		/// <summary>
		/// SugorokuUtility picks the model object class for this enemy. onComplete is passed on to
		/// that object's Create.
		/// </summary>
		public void Create( Action onComplete ) {
			CharaObject	= SugorokuUtility.CreateModelNpc( this );
			CharaObject.Create( onComplete );
		}
		/// <summary>
		/// The AI is built from mst and the enemy is enabled before the model appears. onComplete
		/// is handed to the model's Advent.
		/// </summary>
		public void Advent( LordaNia.ClSugorokuNpcAiMst mst, Vector2 pos, Action onComplete ) {
			mNpcAIData.Create( mst );
			SetEnable( true );

			IsAdvent	= true;
			CharaObject.Advent( pos, onComplete );
		}
		public override void Destroy() {
			CharaObject.Destroy();
		}
		public override void SetDisp( bool isDisp ) {
			if( ! IsAdvent ) { return; }
			CharaObject.SetDisp( isDisp );
		}
		public void SetAlpha( float alpha ) {
			CharaObject.SetAlpha( alpha );
		}
		public override void SetGlobalPos( Vector3 pos ) {
			CharaObject.SetGlobalPos( pos );
		}

		public void SetEnable( bool isEnable ) { IsEnable = isEnable; }
		public void Reset()	{
			if( CharaObject == null ) { return; }
			CharaObject.Reset();
		}

		public void PreThink() { mNpcAIData.PreThink(); }
		/// <summary>
		/// The AI chooses from enableList, and the result is read back from its Direction.
		/// </summary>
		public SugorokuConst.MOVE_DIRECTION Think( List<SugorokuConst.MOVE_DIRECTION> enableList ) {
			mNpcAIData.Think( enableList );
			return mNpcAIData.Direction;
		}
		/// <summary>
		/// NONE is skipped, so the model keeps its previous move status.
		/// </summary>
		public void SetMoveData( SugorokuConst.MOVE_DIRECTION dir ) {
			if( dir == SugorokuConst.MOVE_DIRECTION.NONE ) { return; }
			CharaObject.SetMoveData( dir );
		}
		/// <summary>
		/// The AI's move count goes up before the movement starts. ProgressMoveCount is the
		/// matching decrement.
		/// </summary>
		public void Move( Action onComplete = null ) {
			mNpcAIData.AddMoveCount();
			CharaObject.Move( onComplete );
		}
		public void LookAt( SugorokuConst.MOVE_DIRECTION dir, Action onEnded = null ) {
			CharaObject.LookAt( dir, onEnded );
		}
		public void OneShotMotion( TownCharacterMotionType motion, Action onComplete = null ) {
			CharaObject.PlayMotion( motion, onComplete );
		}

		public void ProgressMoveCount() {
			AI.SubMoveCount();
		}

		/// <summary>
		/// The balloon is disabled when the NPC is dead or has no buff. Otherwise it shows the
		/// sprite for the buff's item effect together with the remaining count.
		/// </summary>
		public void OpenBalloon() {
			if( ( ! IsAlive ) ||
				( Buff.IsNone ) ) {
				CharaObject.Balloon.Disable();
				return;
			}

			ITEM_EFFECT_TYPE	type	= Buff.ItemEffect;
			int			count	= Buff.Count;
			string	name	= type.ToSpriteSugorokuBalloon();

			CharaObject.Balloon.Open( name, count );
		}
		/// <summary>
		/// Each call removes one unit of buff. If that leaves Buff.IsNone true, the AI goes back to
		/// the move type from its master record. OpenBalloon then hides or updates the balloon to
		/// match.
		/// </summary>
		public void UpdateBuff() {
			if( ( ! IsAlive ) ||
				( Buff.IsNone ) ) {
				return;
			}

			Buff.AddItemCount( -1 );
			if( Buff.IsNone ) {
				AI.SetDirectionType( AI.Mst.SugorokuNpcMoveType );
			}

			OpenBalloon();
		}
	}
}
