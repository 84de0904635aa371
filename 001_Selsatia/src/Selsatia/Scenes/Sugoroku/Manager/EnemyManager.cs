/*
 * Owns every EnemyData for the board. Init builds one entry per NPC record from MngSugorokuInfo.
 * Create queues each enemy's model build on a SingleTask. Advent brings one enemy onto the board,
 * and AdventNowTurn brings in every enemy whose appearance turn has come, queued on a MultiTask.
 * The filtered lists nest as advented, then alive, then enabled, then able to move. Destroy and
 * Leave remove entries from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia._3D;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.Sugoroku.Manager
{
	public class EnemyManager {

		public	List<EnemyData>		EnemyList		{
			get { return mEnemyList; }
		}
		/// <summary>
		/// Each of these properties builds a new list on every read by filtering the one above it,
		/// so in a loop it is better to store the result once.
		/// </summary>
		public	List<EnemyData>		AdventList		{
			get { return EnemyList.FindAll( e => e.IsAdvent ); }
		}
		public	List<EnemyData>		NotAdventList	{
			get { return EnemyList.FindAll( e => ( ! e.IsAdvent ) ); }
		}
		public	List<EnemyData>		AliveList		{
			get { return AdventList.FindAll( e => e.IsAlive ); }
		}
		public	List<EnemyData>		DeadList		{
			get { return AdventList.FindAll( e => ( ! e.IsAlive ) ); }
		}
		public	List<EnemyData>		EnableList		{
			get { return AliveList.FindAll( e => e.IsEnable ); }
		}
		public	List<EnemyData>		DisableList		{
			get { return AliveList.FindAll( e => ( ! e.IsEnable ) ); }
		}
		public	List<EnemyData>		EnableMoveList	{
			get { return EnableList.FindAll( e => e.IsMoveEnable ); }
		}
		public	List<EnemyData>		DisableMoveList	{
			get { return EnableList.FindAll( e => ( ! e.IsMoveEnable ) ); }
		}

		/// <summary>
		/// Adds entries without clearing first, so a second call without Clear would create
		/// duplicate enemies.
		/// </summary>
		public void Init( Action onComplete ) {
			List<SugorokuNpcDataWithMst>	npcDataList	= MngSugorokuInfo.NpcDataList;
			npcDataList.ForEach( npc => {
				AddData( npc );
			} );

			onComplete.Call();
		}
		private void AddData( SugorokuNpcDataWithMst npcData ) {
			mEnemyList.Add( new EnemyData( npcData ) );
		}

		/// <summary>
		/// An empty list completes at once. Otherwise each enemy's Create becomes one task, and
		/// onComplete goes to task.Play.
		/// </summary>
		public void Create( Action onComplete ) {
			if( EnemyList.IsNullOrEmpty() ) {
				onComplete.Call();
				return;
			}

			SingleTask	task	= new SingleTask();

			EnemyList.ForEach( ( enemy, index ) => {
				task.Add( onEnded => {
					enemy.Create( onEnded );
				} );
			} );

			task.Play( onComplete );
		}
		/// <summary>
		/// Only enemies that have not yet advented are searched, so an unknown or already advented
		/// ID just completes. An InitPos of zero means a random free panel is used.
		/// </summary>
		public void Advent( uint enemyID, Action onComplete = null ) {
			EnemyData	enemy	= NotAdventList.FirstOrDefault( e => e.ID == enemyID );
			if( enemy == null ) {
				onComplete.Call();
				return;
			}

			ClSugorokuNpcAiMst	aiMst	= FindAIMst( enemy.TownCharaID );
			Vector2				pos		= enemy.InitPos.Equals( Vector2.zero ) ? GetAdventPos() : enemy.InitPos;

			enemy.Advent( aiMst, pos, onComplete );
		}
		/// <summary>
		/// If this character has no AI rows, the rows for townCharaId 0 are used, and one row is
		/// picked at random. The tutorial always overrides this with AI pattern 0.
		/// </summary>
		private static ClSugorokuNpcAiMst FindAIMst( uint townCharaId ) {
			ClSugorokuNpcAiMst[]	mstList	= ClSugorokuNpcAiTable.FindAllAtTownCharaId( ClSugorokuNpcAiTable.Items, townCharaId );
			ClSugorokuNpcAiMst		mst		= null;

			if( mstList.IsNullOrEmpty() ) {
				mstList	= ClSugorokuNpcAiTable.FindAllAtTownCharaId( ClSugorokuNpcAiTable.Items, 0 );
			}

			mst	= mstList.ElementAtRandom();

			if( SugorokuManager.IsTutorial ) {
				mst	= ClSugorokuNpcAiTable.FindAtAiPatternId( ClSugorokuNpcAiTable.Items, 0 );
			}

			return mst;
		}
		/// <summary>
		/// For example, on turn 3 every enemy that has not advented and has a DispTurn of 3 or less
		/// is brought in. Enemies held back while fever plays stay pending and are still picked up
		/// on a later turn, because the check is "less than or equal".
		/// </summary>
		public void AdventNowTurn( int turnCount, Action onComplete = null ) {
			List<EnemyData>	dataList	= GetDataNowTurn( turnCount );

			if( dataList.IsNullOrEmpty() ) {
				onComplete.Call();
				return;
			}
			if( SugorokuManager.PlayerData.FeverData.IsPlay ) {
				onComplete.Call();
				return;
			}

			MultiTask	task		= new MultiTask();

			dataList.ForEach( npc => {
				task.Add( onEnded => {
					Advent( npc.ID, onEnded );
				} );
			} );

			task.Play( onComplete );
		}
		/// <summary>
		/// A panel is a candidate only if IsEnableOnPanel allows it, the player is not standing on
		/// it, and no NPC is on it. One candidate is picked at random.
		/// </summary>
		public Vector2 GetAdventPos() {
			List<PanelData>	panels	= SugorokuManager.MapPanelManager.PanelDataList;
			List<Vector2>	posList	= new List<Vector2>();
			PanelData		nowPanel	= SugorokuManager.PlayerData.NowPanel;

			foreach( PanelData panel in panels ) {
				if( ! IsEnableOnPanel( panel.Row, panel.Column ) ) { continue; }
				if( panel.Equals( nowPanel.Row, nowPanel.Column ) ) { continue; }
				if( panel.OnNpcData() != null ) { continue; }

				posList.Add( panel.Pos );
			}

			return posList.ElementAtRandom();
		}
		/// <summary>
		/// Only enemies in EnableList are matched, so disabled or dead ones are never returned.
		/// </summary>
		public EnemyData GetData( Vector2 pos ) {
			return EnableList.Find( d => d.Pos == pos );
		}
		public EnemyData GetData( byte row, byte column ) {
			return EnableList.Find( d => d.Equals( row, column ) );
		}
		public List<EnemyData>	GetDataNowTurn( int turn )	{
			return NotAdventList.FindAll( d => d.DispTurn <= turn );
		}

		/// <summary>
		/// The enemy is removed only after its GET motion ends.
		/// </summary>
		public void Leave( EnemyData enemy, Action onEnd = null ) {
			enemy.OneShotMotion( TownCharacterMotionType.GET, () => {
				Destroy( enemy );
				onEnd.Call();
			} );
		}
		/// <summary>
		/// Every matching enemy is destroyed before any entry is removed from the list.
		/// </summary>
		public void Destroy( System.Predicate<EnemyData> predicate )	{
			EnemyList.FindAll( predicate ).ForEach( d => d.Destroy() );
			EnemyList.RemoveAll( predicate );
		}
		public void Destroy( EnemyData enemy ) {
			if( enemy == null ) { return; }

			enemy.Destroy();
			EnemyList.Remove( enemy );
		}
		public bool IsOnPanel( PanelData panel ) {
			return EnableList.Any( d => panel.Equals( d.Row, d.Column ) );
		}

		/// <summary>
		/// Goal, block and item panels are ruled out, and so are coordinates that have no panel.
		/// </summary>
		public bool IsEnableOnPanel( byte row, byte column ) {
			PanelData	panel	= SugorokuManager.MapPanelManager.GetData( row, column );
			if( panel == null ) { return false; }
			if( panel.IsGoal ) { return false; }
			if( SugorokuManager.MapPanelManager.IsBlock( row, column ) ) { return false; }
			if( SugorokuManager.MapPanelManager.IsItem( row, column ) ) { return false; }

			return true;
		}

		public void SetDisp( bool isDisp )	{
			EnemyList.ForEach( d => d.SetDisp( isDisp ) );
		}

		public void Reset() {
			EnemyList.ForEach( enemy => enemy.Reset() );
		}
		/// <summary>
		/// Each model's events are cleared before the entries are dropped.
		/// </summary>
		public void Clear() {
			Reset();

			mEnemyList.Clear();
		}

		private List<EnemyData>	mEnemyList			= new List<EnemyData>();
	}
}
