/*
 * Manages the characters that walk around the town on the home screen. OnBegin subscribes handlers
 * to EventManager events that create, remove and change characters and that re-place them after a
 * building is set. It then groups the telop UI creation, the change-effect UI creation and the
 * first character creation in one MultiTask. Creation queues one step per character on the shared
 * mTask, places each model on a start road and hands it to an action loop (wait, walk, long wait
 * or back-and-forth run) whose callbacks keep scheduling the next action. Outside CREATE_UI,
 * creation, removal and change are wrapped in named MyPage tasks with camera and telop effects,
 * and OnDestroy unsubscribes the four handlers OnBegin adds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
	/// <summary>
	///   <para>ホーム画面における作成フェーズ遷移時に行う追加処理</para>
	/// </summary>
	public class CreateTownCharacterExtension : CreateUIStateExtension
	{
		/// <summary>
		/// Shared queue: AddCreateTownCharaTask appends per-character creation steps to it, and
		/// OnFirstTimeCharaAppearance appends its own step and plays it again later.
		/// </summary>
		readonly SingleTask mTask = new SingleTask();
		
		//=========================================================== 

		public CreateTownCharacterExtension()
		{
		}
		
		//=========================================================== 

		/// <summary>初回更新前。</summary>
		protected override void OnBegin( Action onEnded = null )
		{
			// Characters with a client-side effect type get AddBalloonTime before any subscription
			// or creation happens.
			MngTownCharaInfo.List
				.Where( c => c.CharaEffectType.IsClient() )
				.ForEach( c => { c.AddBalloonTime(); }
			);

			// Each handler added here is removed in OnDestroy with the same method group, so the
			// two lists must be kept in step.
			EventManager.mSetBuildingEnd += ResetPosition;
			EventManager.mCreateTownCharacter += CreateTownCharacter;
			EventManager.mRemoveTownCharacter += RemoveTownCharacter;
			EventManager.mChangeTownCharacter += ChangeTownCharacter;

			var multiTasker = new MultiTask();
			multiTasker.Add( OnEnded => { That.TownCharaTelopUI.Create( OnEnded ); } );
			multiTasker.Add( OnEnded => { That.TownCharaChangeEffectUI.Create( OnEnded ); } );
			multiTasker.Add( OnEnded => { CreateTownCharacter( OnEnded ); } );
			multiTasker.Play( onEnded );
		}

		//=========================================================== 

		#region CreateTownCharacter

		/// <summary>タウンキャラクター 新規作成タスクを登録。</summary>
		void CreateTownCharacter( Action onCreated = null )
		{
			ReadOnlyCollection<TownCharacterBaseData> list = MngTownCharaInfo.List;
			EventManager.mCreateTownCharacter.Call( list, onCreated );
		}


		/// <summary>タウンキャラクター 新規作成タスクを登録。</summary>
		void CreateTownCharacter( ReadOnlyCollection<TownCharacterBaseData> datas,
			Action onCreated = null )
		{
			// An empty list still calls onCreated, so the MultiTask in OnBegin or any other caller
			// waiting on it can continue.
			if ( datas.Count() == 0 ) {
				onCreated.Call();
				return;
			}

			// The list is copied because AddCreateTownCharaTask reads entries back by index when
			// each queued step runs.
			var townCharacterList = datas.ToList();

			// チュートリアル中に関わらず、インターフェース更新作成中は作成タスクを新規登録する
			// ※ 作成タスクフラグは初回更新前に行うため、タスクを新規作成する必要がある
			if ( That.FSM.Current == MyPageState.CREATE_UI ) {
				AddCreateTownCharaTask( townCharacterList, onCreated );
				return;
			}

			// Outside CREATE_UI the task's OnEnded is called only after every queued character
			// step has finished and onCreated has been called.
			EventManager.AddTask( SceneName.MyPage, "CreateTownCharacter", OnEnded => {
				AddCreateTownCharaTask(
					townCharacterList: townCharacterList,
					onCompleted: () => {
						onCreated.Call();
						OnEnded.Call();
					}
				);
			} );
		}

		//=========================================================== 

		/// <summary>タウンキャラクター 新規作成タスクを登録。</summary>
		void AddCreateTownCharaTask( List<TownCharacterBaseData> townCharacterList,
			Action onCompleted = null )
		{
			// Each step checks again when it runs, not when it is queued: null entries and
			// characters no longer found in MngTownCharaInfo are skipped. With three characters
			// where the second has been removed in the meantime, steps one and three create models
			// and step two just calls OnEnded.
			townCharacterList.ForEach( ( c, index ) => {
				mTask.Add( OnEnded => {
					if ( townCharacterList[ index ] == null ) {
						OnEnded.Call();
						return;
					}
					if ( MngTownCharaInfo.Find( townCharacterList[ index ].UniqueId ) == null ) {
						OnEnded.Call();
						return;
					}
					CreateTownCharacter( c, OnEnded );
				} );
			} );

			// This step is queued after all the character steps, so mNewComerEnd is raised once
			// per batch, and only outside CREATE_UI.
			mTask.Add( OnEnded => {
				// チュートリアル以外で作成時はキャラのポップ終了をコール
				if ( That.FSM.Current != MyPageState.CREATE_UI ) {
					EventManager.mNewComerEnd.Call();
				}
				OnEnded.Call();
			} );

			mTask.Play( onCompleted );
		}


		/// <summary>タウンキャラクター 新規作成。</summary>
		void CreateTownCharacter( TownCharacterBaseData data, Action onCreated = null )
		{
			// タウン上に存在できるか
			RoadData roadData = GetStartRoadData( data );
			// A character with no start road is not placed, but onCreated is still called so the
			// queued step ends.
			if ( roadData == null ) {
				onCreated.Call();
				return;
			}

			// 再作成時以外はタウン上に配置
			MyPageState state = That.FSM.Current;
			// The state read just above is kept before the asynchronous Create, so FirstAction
			// decides by the state at request time, not at callback time.
			var myClubID = MngPlayerInfo.TeamID;

			That.TownUI.TownCharacterList.Create(
				uniqueId: data.UniqueId,
				modelType: data.ModelType,
				colorType: data.ModelColorType,
				teamId: myClubID,
				onCreated: () => {
					// Positioning waits for the model to exist; FirstAction then starts its
					// behaviour and finally calls onCreated.
					ResetPosition( data, roadData );
					FirstAction( data, state, () => { onCreated.Call(); } );
				}
			);
		}

		#endregion

		//=========================================================== 

		#region ResetPosition

		/// <summary>建物配置によるキャラクタの位置を再設定を行う</summary>
		void ResetPosition()
		{
			// Handler for mSetBuildingEnd. Characters without AI data or without a current and
			// next road are left alone. Any whose current or next road now has a building is moved
			// to a random movable road in its current area, avoiding its start road, and its walk
			// loop is restarted with NextAction.
			MngTownCharaInfo.List.ForEach( c => {
				TownCharacterAIData ai = c.AIData;
				if ( ai == null || ai.RoadData == null || ai.NextRoadData == null ) {
					return;
				}

				bool isExistBuilding = ai.NextRoadData.IsExistBuilding
									   || ai.RoadData.IsExistBuilding;
				if ( isExistBuilding ) {
					IEnumerable<RoadData> ignoreRoadDatas = GetStartRoadData( c ).ToSequence();
					RoadData roadData = MngMyTownData.RoadInfo.GetCanMoveRoadDataAtRandom(
						ai.RoadData.AreaId,
						ignoreRoadDatas
					);
					ResetPosition( c, roadData );
					NextAction( c );
				}
			} );
		}

		/// <summary>キャラクタの位置を再設定を行う</summary>
		void ResetPosition( TownCharacterBaseData townCharacterData, RoadData roadData )
		{
			// Moves the model directly to the road without animation and then resets its AI road
			// state.
			Vector3 position = roadData.GlobalPosition;
			That.TownUI.TownCharacterList.SetGlobalPosition( townCharacterData.UniqueId, position );

			RoadData nextRoadData = MngMyTownData.RoadInfo.Find( roadData );
			townCharacterData.AIData.SetNextRoadData( nextRoadData );
			// The previous road is set to the same road as the current one, so GetCanMoveRoadData
			// filters neighbours against this road rather than one the character came from.
			townCharacterData.AIData.UpdateRoadData(
				nextRoadData,
				before: nextRoadData
			);
		}

		#endregion

		//=========================================================== 

		#region Action

		/// <summary>タウンキャラクター 初期スタート行動</summary>
		RoadData GetStartRoadData( TownCharacterBaseData townCharaData )
		{
			// The effect-type start cell is tried first. Otherwise it falls back to the area road
			// whose row equals the smallest row and whose column equals the smallest column. Both
			// minima are taken separately, so with roads at (0,2) and (1,0) it looks for (0,0),
			// finds none and returns null, which callers treat as not placeable. On an area with
			// no roads, Min throws InvalidOperationException.
			var targetAreaId = townCharaData.AreaId;

			// キャラ用の出現場所を取得
			var startRoadData = GetStartRoadData( targetAreaId, townCharaData.CharaEffectType );
			if ( startRoadData != null ) {
				return startRoadData;
			}

			var searchAreaID = targetAreaId;
			var roadDataSequence = MngMyTownData.RoadInfo.List
				.Where( c => c.AreaId == searchAreaID );

			// 玄関先を検索
			byte minRow = roadDataSequence.Select( c => c.Row ).Min();
			byte minCollumn = roadDataSequence.Select( c => c.Column ).Min();
			return MngMyTownData.RoadInfo.List.Find( c =>
				c.AreaId == searchAreaID &&
				c.Row == minRow &&
				c.Column == minCollumn
			);
		}


		/// <summary>タウンキャラクター 初期スタート行動</summary>
		RoadData GetStartRoadData( uint areaId, TOWN_CHARA_EFFECT_TYPE townCharaEffectType )
		{
			// Information, sugoroku-demo and training characters always start on their fixed cells
			// from TownCharacterSettings.
			switch ( townCharaEffectType ) {
			// 支配人情報キャラ監督
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				return MngMyTownData.RoadInfo.Find(
					areaId,
					TownCharacterSettings.StartRow_Info,
					TownCharacterSettings.StartColumn_Info
				);

			// 双六デモ
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				return MngMyTownData.RoadInfo.Find(
					areaId,
					TownCharacterSettings.StartRow_PrevSugoroku,
					TownCharacterSettings.StartColumn_PrevSugoroku
				);

			// チーム選手練習キャラ
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				return MngMyTownData.RoadInfo.Find(
					areaId,
					TownCharacterSettings.StartRow_Training,
					TownCharacterSettings.StartColumn_Training
				);

			// The tutorial check comes first: until the tutorial ends, every other type uses the
			// common cell, even in CREATE_UI. After it, CREATE_UI picks a random movable road and
			// any other state uses the common cell.
			default:
				// チュートリアル未完了の場合は共通の初期位置
				if ( !MngTutorialInfo.IsEnd ) {
					return MngMyTownData.RoadInfo.Find(
						areaId,
						TownCharacterSettings.StartRow_Common,
						TownCharacterSettings.StartColumn_Common
					);
				}

				// 作成フェーズ中のキャラクタ作成の場合はランダムで取得
				if ( That.FSM.Current == MyPageState.CREATE_UI ) {
					return MngMyTownData.RoadInfo.GetCanMoveRoadDataAtRandom( areaId, null );
				}

				// Defaultの取得ロード
				return MngMyTownData.RoadInfo.Find(
					areaId,
					TownCharacterSettings.StartRow_Common,
					TownCharacterSettings.StartColumn_Common
				);
			}
		}

		//=========================================================== 

		/// <summary>タウンキャラクター 初期動作</summary>
		void FirstAction( TownCharacterBaseData townCharaData, MyPageState state,
			Action onEnded = null )
		{
			// 再作成
			if ( state != MyPageState.CREATE_UI ) {
				// A state other than CREATE_UI means the character was created later (added or
				// changed), so it gets a new balloon and the newcomer show. onEnded is passed on
				// and is called only when that show finishes.
				townCharaData.SetNewBalloon( true );
				// ドラフトかつ新規コメントは初回起動限定
				if ( townCharaData.CharaEffectType == TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP ) {
					// A DRAFT_BET_UP character may not be a DraftBetUpCharaData, so the cast is
					// checked.
					var draftBetUpCharaData = townCharaData as DraftBetUpCharaData;
					if ( draftBetUpCharaData != null ) {
						draftBetUpCharaData.SetFirstNewComer();
					}
				}
				StartNewComer( townCharaData, onEnded );
				return;
			}

			switch ( townCharaData.CharaEffectType ) {
			// 支配人情報キャラ監督
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				// A null nextAction means the information character stays idle after the long wait
				// and does not enter the walk loop.
				StartLongWait(
					data: townCharaData,
					delayTime: TownCharacterSettings.InfoCharaIdleWaitTime,
					nextAction: null
				);
				break;
			// 双六デモ
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				StartLongWait( townCharaData, 0.0f, null );
				break;
			// チーム選手練習キャラ
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				// The training character runs back and forth between its training start cell and
				// target cell for as long as it exists.
				var startRoadData = RoadInfo.Find(
					townCharaData.AreaId,
					TownCharacterSettings.StartRow_Training,
					TownCharacterSettings.StartColumn_Training
				);
				var targetRoadData = RoadInfo.Find(
					townCharaData.AreaId,
					TownCharacterSettings.TargetRow_Training,
					TownCharacterSettings.TargetColumn_Training
				);
				StartLoopRun( townCharaData, startRoadData, targetRoadData );
				break;

			// それ以外は通常行動ループ
			default:
				NextAction( townCharaData );
				break;
			}

			// In CREATE_UI, onEnded is called as soon as the behaviour has started, without
			// waiting for it.
			onEnded.Call();
		}

		//=========================================================== 

		/// <summary>タウンキャラクター 次回移動先の行動 再設定と行動</summary>
		void NextAction( TownCharacterBaseData data )
		{
			// During the tutorial, every non-MOB character only waits, repeating wait then
			// NextAction.
			if ( !MngTutorialInfo.IsEnd && data.CharaEffectType != TOWN_CHARA_EFFECT_TYPE.MOB ) {
				StartWait( data, NextAction );
				return;
			}

			// On a crossroad the character waits when the configured rate is greater than the
			// random draw. With a rate of 0.3, a draw of 0.25 waits and a draw of 0.5 walks.
			if ( data.AIData.RoadData.IsCrossroad ) {
				// 十字路の場合
				float value = RandomUtils.Value;
				// 待機確率の範囲内なら待機
				if ( TownCharacterSettings.AI_Crossroads_Wait_Rate > value ) {
					StartWait( data, NextAction );
					return;
				}
			}

			// Every wait and walk passes NextAction as its callback, so the loop keeps going
			// through callbacks and has no explicit end here.
			StartWalk( data, NextAction );
		}

		//=========================================================== 

		#endregion

		#region Action Method

		void StartNewComer( TownCharacterBaseData data, Action onEnded = null )
		{
			// 初期待機モーション
			StartWait( data, null );

			// カメラを事前に移動させておく
			Vector2 cameraPosition = That.TownUI.TownCharacterList.GetScreenPositionToStatic(
				data.UniqueId
			);
			// オフセット分のズレを補正
			cameraPosition += TownCharacterEffectSettings.NewComer_Camera_ZoomIn_OfsPos;
			// 移動量はスケールにも左右されるので注意！
			float scale = TownCharacterEffectSettings.NewComer_Camera_ZoomIn_Scale;
			// The same settings are used by ChangeTownCharacter, so changing them affects both
			// shows.
			float time = TownCharacterEffectSettings.NewComer_Camera_ZoomIn_Time;

			// スケールを先に行うことでスケーリング補正が利いてくれる
			That.TownCamera.StartScaling( scale, time );
			That.TownCamera.StartMove(
				targetPos: -cameraPosition,
				time: time,
				onEnded: () => {
					// テロップでショーアップ
					That.TownCharaTelopUI.PlayNewComerStart(
						data,
						onStart: () => {
							// SE出力
							SoundManager.PlaySe( JINGLE_TYPE.TOWN_CHARA_APPEAR );

							// キャラ移動と同時にエフェクト
							Vector3 position = That.TownUI.TownCharacterList.GetLocalPosition(
									data.UniqueId
							);
							position += TownCharacterEffectSettings.NewComer_OfsPos;
							That.TownUI.NewComerEffect.SetLocalPosition( position );
							That.TownUI.NewComerEffect.Play();

							That.TownUI.TownCharacterList.StartNewComer(
								uniqueId: data.UniqueId,
								changeType: data.ChangeType,
								onEnded: () => {
									// ショーダウンはカメラと同期させて完全に終了させる
									That.TownCharaTelopUI.PlayNewComerEnd( data );
									// The zoom-out is triggered here so the telop end and the
									// camera finish together.
									MyPageScene.ZoomOut();

									// 代表キャラの場合は初回登場カットを流す
									if ( data.IsPresident() ) {
										OnFirstTimeCharaAppearance();
									}
									// The caller is released before the character starts walking
									// with NextAction.
									onEnded.Call();
									NextAction( data );
								}
							);
						}
					);
				}
			);
		}


		/// <summary>
		/// nextAction may be null, as in StartNewComer, which makes the wait a single motion with
		/// no follow-up.
		/// </summary>
		void StartWait( TownCharacterBaseData data,
			Action<TownCharacterBaseData> nextAction )
		{
			That.TownUI.TownCharacterList.StartWait( data.UniqueId, () => {
				nextAction.Call( data );
			} );
		}


		void StartLongWait( TownCharacterBaseData data, float delayTime,
			Action<TownCharacterBaseData> nextAction )
		{
			That.TownUI.TownCharacterList.StartLongWait(
				data.UniqueId,
				delayTime,
				() => { nextAction.Call( data ); }
			);
		}


		void StartWalk( TownCharacterBaseData data, Action<TownCharacterBaseData> nextAction )
		{
			// The current road is kept before the walk so UpdateRoadData can record it as the
			// previous road, which GetCanMoveRoadData uses to avoid turning straight back.
			RoadData now = data.AIData.RoadData;
			RoadData roadData = GetCanMoveRoadData( data );
			Vector3 position = roadData.GlobalPosition;
			data.AIData.SetNextRoadData( roadData );
			That.TownUI.TownCharacterList.StartWalk( data.UniqueId, position, () => {
				data.AIData.UpdateRoadData( roadData, now );
				nextAction.Call( data );
			} );
		}

		#endregion

		//=========================================================== 

		#region Run

		/// <summary>タウンキャラクター 指定先までの走らせる。</summary>
		void StartRun( TownCharacterBaseData townCharaData, RoadData targetRoadData,
			Action<TownCharacterBaseData> nextAction )
		{
			// 移動は対象経路を設定して強制移動をさせる
			townCharaData.AIData.SetNextRoadData( targetRoadData );
			RoadData now = townCharaData.AIData.RoadData;

			// 走る時間は移動値から求める
			Vector2 nowPos = That.TownUI.TownCharacterList.GetScreenPositionToStatic(
				townCharaData.UniqueId
			);
			Vector3 position = targetRoadData.GlobalPosition;
			// Duration is the horizontal plus vertical distance divided by Run_Speed. For example,
			// dx 30 and dy 40 at speed 10 give 70 / 10 = 7.
			float distance = Mathf.Abs( position.x - nowPos.x ) + Math.Abs( position.y - nowPos.y );
			float delayTime = distance / TownCharacterSettings.Run_Speed;

			// 行動
			That.TownUI.TownCharacterList.StartRun(
				townCharaData.UniqueId,
				position,
				delayTime,
				() => {
					townCharaData.AIData.UpdateRoadData( targetRoadData, now );
					nextAction.Call( townCharaData );
				}
			);
		}


		/// <summary>タウンキャラクター 2地点間を往復して走らせる。</summary>
		void StartLoopRun( TownCharacterBaseData townCharaData, RoadData from, RoadData to )
		{
			// Heads for to when standing on from, and for from otherwise. Each arrival calls
			// StartLoopRun again, so the back-and-forth runs through callbacks with no end.
			var next = townCharaData.AIData.RoadData.Equals( from ) ? to : from;

			StartRun( townCharaData, next, c => { StartLoopRun( townCharaData, from, to ); } );
		}

		#endregion

		//=========================================================== 

		#region AI

		/// <summary>タウンキャラクター 次の行動先 AI</summary>
		RoadData GetCanMoveRoadData( TownCharacterBaseData townCharaData )
		{
			RoadData now = townCharaData.AIData.RoadData;
			RoadInfo roadInfo = MngMyTownData.RoadInfo;
			IEnumerable<RoadData> roadSequence = roadInfo.GetNextRoadDatas( now );

			var afterRoadNum = roadSequence.Count();
			// The previous road is dropped, matched by area, row and column, only when there is
			// more than one choice. At a dead end the character may go back. With neighbours A, B
			// and C and B as the previous road, it picks between A and C.
			if ( afterRoadNum > 1 ) {
				RoadData before = townCharaData.AIData.BeforeRoadData;
				roadSequence = roadSequence.Where( c =>
					c.AreaId != before.AreaId ||
					c.Row != before.Row ||
					c.Column != before.Column
				);
				afterRoadNum = roadSequence.Count();
			}
			// With no neighbour left the character stays on its road. Random.Range with int
			// arguments excludes the upper bound, so the index is always within range.
			return afterRoadNum == 0
				 ? now
				 : roadSequence.ElementAt( UnityEngine.Random.Range( 0, afterRoadNum ) );
		}
		#endregion

		//=========================================================== 

		#region RemoveTownCharacter

		void RemoveTownCharacter( ReadOnlyCollection<TownCharacterBaseData> datas )
		{
			// 削除対象無し
			if ( datas.Count == 0 ) {
				return;
			}

			// Models are moved from the active list to the leave list at once, before the task
			// runs; ids with no model are skipped.
			IEnumerable<ulong> uniqueIds = datas.Select( c => c.UniqueId );
			uniqueIds.ForEach( uniqueId => {
				TownCharacterBase townCharacterBase = That.TownUI.TownCharacterList.Remove( uniqueId );
				if ( townCharacterBase == null ) {
					return;
				}
				That.TownUI.LeaveTownCharacterList.Add( uniqueId, townCharacterBase );
			} );

			EventManager.AddTask( SceneName.MyPage, "RemoveTownCharacter", OnEnded => {
				That.TownCharaTelopUI.PlayLeaveStart( datas, () => {
					// 入り口へ移動
					That.TownUI.LeaveTownCharacterList.StartMove( datas, () => {
						// 退場ダイアログを開き、閉じたらタスク終了
						var dialog = FrontDialogUI.DialogUI;
						// The handler is added before Open, so the task ends when the leave dialog
						// closes.
						dialog.DialogLeave.mClosedOnce += OnEnded;
						dialog.DialogLeave.Open( datas );
					} );
				} );
			} );
		}

		#endregion

		//=========================================================== 

		#region ChangeTownCharacter

		void ChangeTownCharacter( ReadOnlyCollection<TownCharacterBaseData> townCharaDatas )
		{
			// 変更対象なし
			if ( townCharaDatas.Count == 0 ) {
				return;
			}

			// 現在の対象キャラクタを外に移動
			townCharaDatas.ForEach( townCharaData => {
				// As in removal, the current models are moved to the change list at once and held
				// there until the task shows the change.
				TownCharacterBase character =
					That.TownUI.TownCharacterList.Remove( townCharaData.UniqueId );
				if ( character == null ) {
					return;
				}
				That.TownUI.ChangeTownCharacterList.Add( townCharaData.UniqueId, character );
			} );

			// タスクを起動
			EventManager.AddTask( SceneName.MyPage, "ChangeTownCharacter", OnEnded => {
				townCharaDatas.ForEach( townCharaData => {
					RoadData startRoadData = GetStartRoadData( townCharaData );
					if ( startRoadData == null ) {
						// A character with no start road has its held model destroyed and ends the
						// task without any show.
						That.TownUI.ChangeTownCharacterList.Destroy( townCharaData.UniqueId );
						OnEnded.Call();
						return;
					}
					Vector3 position = startRoadData.GlobalPosition;
					ulong townCharaUniqueId = townCharaData.UniqueId;
					// まずは現在の対象キャラクタをエフェクト先に移動
					That.TownUI.ChangeTownCharacterList.StartFrontView(
						townCharaUniqueId,
						position
					);

					// カメラを事前に移動させておく
					var cameraPosition = new Vector2( position.x, position.y );
					// オフセット分のズレを補正
					cameraPosition += TownCharacterEffectSettings.NewComer_Camera_ZoomIn_OfsPos;
					// 移動量はスケールにも左右されるので注意！
					float scale = TownCharacterEffectSettings.NewComer_Camera_ZoomIn_Scale;
					float time = TownCharacterEffectSettings.NewComer_Camera_ZoomIn_Time;

					// スケールを先に行うことでスケーリング補正が利いてくれる
					That.TownCamera.StartScaling( scale, time );
					// After the camera arrives, the character's current data is read again from
					// MngTownCharaInfo, the one-shot changed handler is added, and then the change
					// effect is played.
					That.TownCamera.StartMove(
						targetPos: -cameraPosition,
						time: time,
						onEnded: () => {
							// 現在のキャラを情報から取得
							TownCharacterBaseData afterTownCharaData =
								MngTownCharaInfo.Find( townCharaData.UniqueId );

							// そして変身！
							That.TownCharaChangeEffectUI.mChangedOnce += () => {
								// 移動先で作成＆先頭に立たせる
								That.TownUI.ChangeTownCharacterList.Destroy( townCharaUniqueId );
								// The old model is replaced through the normal creation path. The
								// state is no longer CREATE_UI, so the new model plays the
								// newcomer show before the task's OnEnded is called.
								CreateTownCharacter( afterTownCharaData, () => OnEnded.Call() );
							};

							// 最後に変身演出
							That.TownCharaChangeEffectUI.Play( afterTownCharaData.ChangeType );
						}
					);
				} );
			} );
		}

		#endregion

		//=========================================================== 

		#region OnFirstTimeCharaAppearance

		/// <summary>キャラ登場カットを流す</summary>
		void OnFirstTimeCharaAppearance()
		{
			// 今まで登場してたら再生しない
			bool isAppeaed = GameData.CacheData.LoadToBool(
				CacheDataType.CHARA_APPEARANCE_NAVI_SAVE_KEY
			);
			// The flag is saved before the task is added, so the cut is only requested once, even
			// if the task has not run yet.
			if ( isAppeaed ) {
				return;
			}

			// 初回再生をread
			GameData.CacheData.Save( CacheDataType.CHARA_APPEARANCE_NAVI_SAVE_KEY, true );

			// 但しあくまでタスク制御
			EventManager.AddTask( SceneName.MyPage, "OnFirstTimeCharaAppearance", OnEnded => {
				// 全体管理タスクに追加する
				mTask.Add( onEnded => { onEnded.Call(); OnEnded.Call(); } );
				// The added step ends both itself and the EventManager task, and Play is given no
				// completion callback.
				mTask.Play();
			} );
		}

		#endregion

		//=========================================================== 

		/// <summary>ホーム画面更新前のシーン解除時。</summary>
		protected override void OnDestroy()
		{
			// These mirror the subscriptions in OnBegin; the method groups must match exactly for
			// the handlers to be removed.
			EventManager.mSetBuildingEnd -= ResetPosition;
			EventManager.mCreateTownCharacter -= CreateTownCharacter;
			EventManager.mRemoveTownCharacter -= RemoveTownCharacter;
			EventManager.mChangeTownCharacter -= ChangeTownCharacter;
		}
	}
}
