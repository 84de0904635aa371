using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 街のキャラクターのリスト
	/// </summary>
	public class TownCharacterList : CharacterList, ITutorialUI
	{
		//------------------------------------------------

		#region フィールド群
		/// <summary>
		/// 生成テーブル
		/// </summary>
		private readonly Dictionary<UInt64, TownCharacterBase> mTable = new Dictionary<UInt64, TownCharacterBase>();
		
		
		/// <summary>
		/// フキダシのテーブル
		/// </summary>
		private readonly Dictionary<UInt64, BalloonUI> mBalloonTable = new Dictionary<UInt64, BalloonUI>();
		
		
		/// <summary>
		/// 影のテーブル
		/// </summary>
		private readonly Dictionary<UInt64, ShadowUI> mShadowTable = new Dictionary<UInt64, ShadowUI>();
		#endregion
		
		//------------------------------------------------
		
		#region プロパティ群
		/// <summary>
		/// フキダシを離したとき
		/// </summary>
		public Action < UInt64 > mReleasedBalloon = (UInt64 a) => {};

		
		/// <summary>
		/// フキダシを離せるか
		/// </summary>
		public event Func<bool> mCanRelease = () => { return true; };
		#endregion

		//------------------------------------------------

		#region コンストラクタ群
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TownCharacterList(TownUIFactory factory) : base(factory)
		{
		}
		#endregion

		//------------------------------------------------

		#region メソッド群
		/// <summary>
		/// 生成する
		/// </summary>
		public void Create(UInt64 uniqueId, CHARACTER_MODEL_TYPE modelType, CHARACTER_MODEL_COLOR_TYPE colorType, Int32 teamId, Action onCreated = null)
		{
			// A repeated id creates nothing and reports completion at once, even if the first
			// creation has not finished yet.
			if(mTable.ContainsKey(uniqueId))
			{
				onCreated.Call();
				return;
			}
			
			// The id is reserved with null so a second Create during loading takes the branch
			// above; until the callback below runs, the entry exists but holds no character.
			mTable.SafeAdd(uniqueId, null);
			
			// フキダシ
			BalloonUI balloon = mFactory.CreateBalloonUI();
			balloon.mCanRelease += () => { return mCanRelease.All();};
			// Each balloon reports the id of its own character when released.
			balloon.mReleased += () => { mReleasedBalloon.Call(uniqueId);};
			mBalloonTable.SafeAdd(uniqueId, balloon);
			
			// 影
			ShadowUI shadowUI = mFactory.CreateShadowUI();
			shadowUI.SetLocalScale(Selsatia.Common.Settings.TownCharacterSettings.ShadowScale);
			// Balloon and shadow are added synchronously, so every key in mTable also has both;
			// Remove relies on this.
			mShadowTable.SafeAdd(uniqueId, shadowUI);

			// 生成
			Create(modelType, colorType, teamId, () =>
			{
				mShadowTable[uniqueId].SetActive(true);

				// Takes the character just created to be the last entry of the base list at the
				// moment this callback runs.
				mTable[uniqueId] = this[LastIndex];
				// From here on, every move of the character drags its balloon and shadow with it.
				mTable[uniqueId].mMove += () =>
				{
					UpdateBallonUIPos(uniqueId);
					UpdateShadowUIPos(uniqueId);
				};
				mTable[uniqueId].SetScale(Selsatia.Common.Settings.TownCharacterSettings.Scale);
				onCreated.Call();
			});
		}


		/// <summary>
		/// フキダシUIの座標を更新する
		/// </summary>
		/// <param name="uniqueId"></param>
		public void UpdateBallonUIPos(UInt64 uniqueId)
		{
			if(!mBalloonTable.ContainsKey(uniqueId))
			{
				return;
			}

			BalloonUI actor = mBalloonTable[uniqueId];
			// Inactive balloons are not moved, so one activated later keeps its old place until
			// the character next moves or SetGlobalPosition runs.
			if(!actor.IsActive)
			{
				return;
			}
			
			Vector2 pos = mTable[uniqueId].GetScreenPositionToStatic();
			pos += Selsatia.Common.Settings.TownCharacterSettings.Balloon_OffsetPos;
			// Depth follows screen Y after the offset: a balloon at y 300 gets z 300 and one at y
			// 120 gets z 120, so depth order matches vertical order.
			var z = pos.y;
			actor.SetLocalPosition(pos.x, pos.y, z);
		}
		
		
		/// <summary>
		/// 影UIの座標を更新する
		/// </summary>
		/// <param name="uniqueId">対象のUID</param>
		private void UpdateShadowUIPos(UInt64 uniqueId)
		{
			if(!mShadowTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			ShadowUI actor = mShadowTable[uniqueId];
			
			// The shadow sits at the character's screen position with no offset and is moved even
			// while inactive.
			Vector2 pos = mTable[uniqueId].GetScreenPositionToStatic();
			actor.SetLocalPosition(pos);
		}
		
		
		/// <summary>
		/// 移動(指定キャラを指定Pointまで走らせる)
		/// </summary>
		/// <param name="uniqueId">移動させたいキャラクターのUID</param>
		/// <param name="targetPos">指定Piont座標</param>
		/// <param name="onEnded"></param>
		public void StartMove(UInt64 uniqueId, Vector3 targetPos, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			StartMove(FindIndex(uniqueId), targetPos, onEnded);
		}
		
		
		/// <summary>
		/// 移動(指定UIDのキャラクターを指定してきた座標付近から歩行状態で歩行を開始させる)
		/// </summary>
		/// <param name="uniqueId">移動させたいキャラクターのUID</param>
		/// <param name="targetPos">指定Piont座標</param>
		/// <param name="onEnded"></param>
		public void StartFrameIn(UInt64 uniqueId, Vector3 targetPos, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			StartFrameIn(FindIndex(uniqueId), targetPos, onEnded);
		}
		
		
		/// <summary>
		/// 新入り用UIアクションを開始する
		/// </summary>
		/// <param name="uniqueId">タスクを開始するキャラUID</param>
		/// <param name="onEnded">終了処理</param>
		/// <param name="changeType">キャラの入れ替え種別</param>
		public void StartNewComer(UInt64 uniqueId, TOWN_CHARA_CHANGE_TYPE changeType, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			// The current task is cleared first; REGRESS starts a regress, and every other type
			// starts the newcomer action.
			ClearTask(uniqueId);
			
			switch(changeType)
			{
				default:
					mTable[uniqueId].StartNewComer(onEnded);
					break;
				case TOWN_CHARA_CHANGE_TYPE.REGRESS:
					mTable[uniqueId].StartRegress(onEnded);
					break;
			}
		}
		
		
		/// <summary>
		/// 待機タスク開始
		/// </summary>
		/// <param name="uniqueId">待機キャラクター</param>
		/// <param name="onEnded"></param>
		public void StartWait(UInt64 uniqueId, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			mTable[uniqueId].StartWait(onEnded);
		}
		
		
		/// <summary>
		/// 待機タスク開始
		/// </summary>
		/// <param name="uniqueId">待機キャラクター</param>
		/// <param name="delayTime">待機時間</param>
		/// <param name="onEnded"></param>
		public void StartLongWait(UInt64 uniqueId, float delayTime, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}

			mTable[uniqueId].StartLongWait(delayTime, onEnded);
		}
		
		
		/// <summary>
		/// 徘徊タスク(歩行状態でのランダム歩行)
		/// </summary>
		/// <param name="uniqueId">徘徊させたいキャラクターのUID</param>
		/// <param name="targetPos">指定Point座標</param>
		/// <param name="onEnded"></param>
		public void StartWalk(UInt64 uniqueId, Vector3 targetPos, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			mTable[uniqueId].StartWalk(targetPos, onEnded);
		}
		
		
		/// <summary>
		/// 移動タスク
		/// </summary>
		/// <param name="uniqueId">指定のキャラクターのUID</param>
		/// <param name="targetPos">目標座標</param>
		/// <param name="time">走る時間</param>
		/// <param name="onEnded">終了処理</param>
		public void StartRun(UInt64 uniqueId, Vector3 targetPos, float time, Action onEnded = null)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			mTable[uniqueId].StartRun(targetPos, time, onEnded);
		}
		
		
		/// <summary>
		/// 現在のタスクを終了する
		/// </summary>
		private void ClearTask(UInt64 uniqueId)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			mTable[uniqueId].ClearTask();
		}
		
		
		/// <summary>
		/// 指定座標を設定する
		/// </summary>
		/// <param name="uniqueId">対象のUID</param>
		/// <param name="placeUI">対象のポジション</param>
		public void SetGlobalPosition(UInt64 uniqueId, PlaceUI placeUI)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			SetGlobalPosition(uniqueId, placeUI.GlobalPosition);
		}
		
		
		/// <summary>
		/// 指定座標を設定する
		/// </summary>
		/// <param name="uniqueId">対象のUID</param>
		/// <param name="globalPosition">対象のポジション</param>
		public void SetGlobalPosition(UInt64 uniqueId, Vector3 globalPosition)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return;
			}
			// The running task is cleared before the jump, and balloon and shadow are refreshed
			// here explicitly.
			ClearTask(uniqueId);
			mTable[uniqueId].SetWorldPosition(globalPosition);
			UpdateBallonUIPos(uniqueId);
			UpdateShadowUIPos(uniqueId);
		}


		/// <summary>
		/// フキダシの有効無効を設定
		/// </summary>
		/// <param name="uniqueId">対象のUID</param>
		/// <param name="isActive">有効無効</param>
		public void SetActiveBalloon(UInt64 uniqueId, bool isActive)
		{
			if(!mBalloonTable.ContainsKey(uniqueId))
			{
				return;
			}
			
			mBalloonTable[uniqueId].SetActive(isActive);
		}
		
		
		/// <summary>
		/// 表示状態を変更
		/// </summary>
		/// <param name="isEnable">有効にする</param>
		public void SetVisibilityBalloonAll(bool isEnable)
		{
			mBalloonTable.ForEach(c =>
			{
				c.Value.SetVisibility(isEnable);
			});
		}
		
		
		/// <summary>
		/// すべてのフキダシUIを有効化・無効化する
		/// </summary>
		/// <param name="isActive">有効化するならtrue、無効化するならfalse</param>
		public void SetActiveBalloonAll(bool isActive)
		{
			mBalloonTable.ForEach(c =>
			{
				c.Value.SetActive(isActive);
			});
		}
		
		
		/// <summary>
		/// キャラクターを削除する
		/// </summary>
		/// <param name="uniqueId">削除するキャラクターのUID</param> 
		/// <return>削除したキャラクター</return>
		public new TownCharacterBase Remove(UInt64 uniqueId)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return null;
			}
			
			//------------------------------------------------
			// 削除
			Int32 index = FindIndex(uniqueId);
			// The index must be found before the id leaves mTable, since FindIndex reads it.
			mTable.Remove(uniqueId);
			mBalloonTable[uniqueId].DestroyGameObject();
			mBalloonTable.Remove(uniqueId);
			UnityEngine.Object.Destroy(mShadowTable[uniqueId].gameObject);
			mShadowTable.Remove(uniqueId);
			//------------------------------------------------
			return base.Remove(index);
		}
		
		
		/// <summary>
		/// すべてのキャラクターを削除する
		/// </summary>
		public override void DestroyAll()
		{
			// Balloons and shadows are destroyed here before the base call, and all tables are cleared.
			mBalloonTable.ForEach(c => c.Value.DestroyGameObject());
			mBalloonTable.Clear();
			mShadowTable.ForEach(c => UnityEngine.Object.Destroy(c.Value.gameObject));
			mShadowTable.Clear();
			mTable.Clear();
			base.DestroyAll();
		}
		
		
		/// <summary>
		/// 指定キャラクターのインデックスを検索する
		/// </summary>
		/// <param name="uniqueId">指定キャラクターのUID</param>
		/// <returns>リスト内のキャラクターのインデックス(-1でエラー)</returns>
		private Int32 FindIndex(UInt64 uniqueId)
		{
			// Matches by reference to the stored character and gives -1 if none is found; the id
			// must be in mTable or the lookup throws.
			return mList.FindIndex(c => c == mTable[uniqueId]);
		}
		
		
		/// <summary>
		/// フキダシUIを探す
		/// </summary>
		/// <param name="uniqueId">UID</param>
		/// <returns>見つかったならフキダシUIのインスタンス、見つからなかったならnull</returns>
		public BalloonUI FindBalloonUI(UInt64 uniqueId)
		{
			if(!mBalloonTable.ContainsKey(uniqueId))
			{
				return null;
			}
			
			return mBalloonTable[uniqueId];
		}
		
		
		/// <summary>
		/// ローカル座標を取得
		/// </summary>
		/// <param name="uniqueId">取得したいキャラクターのUID</param>
		/// <returns>ローカル座標</returns>
		public Vector3 GetLocalPosition(UInt64 uniqueId)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				// An unknown id yields zero, which looks the same as a real origin position.
				return Vector3.zero;
			}
			
			return mTable[uniqueId].GetLocalPosition();
		}
		
		
		/// <summary>
		/// スクリーン座標を取得
		/// </summary>
		/// <param name="uniqueId">取得したいキャラクターのUID</param>
		/// <returns>スクリーン座標</returns>
		public Vector2 GetScreenPositionToStatic(UInt64 uniqueId)
		{
			if(!mTable.ContainsKey(uniqueId))
			{
				return Vector2.zero;
			}
			
			return mTable[uniqueId].GetScreenPositionToStatic();
		}
		
		
		/// <summary>
		/// UIDのリストを取得する
		/// </summary>
		public IEnumerable<UInt64> GetUniqueIds()
		{
			// This is a live view of the keys, so removing a character while iterating it throws.
			return mTable.Keys;
		}

		
		/// <summary>
		/// すべての表示状態を変更
		/// </summary>
		/// <param name="isActive">有効にするか</param>
		public override void SetActiveAll(bool isActive)
		{
			base.SetActiveAll(isActive);
			// Shadows follow the characters here; balloons are switched separately by
			// SetActiveBalloonAll.
			mShadowTable.ForEach(c => c.Value.SetActive(isActive));
		}
		
		
		/// <summary>
		/// レイヤーを設定する(再帰)
		/// </summary>
		/// <param name="layer">設定するレイヤー</param>
		public void SetLayerRecursively(int layer)
		{
			// Only balloons change layer; characters and shadows keep theirs.
			mBalloonTable.ForEach(c => c.Value.SetLayerRecursively(layer));
		}
		
		
		/// <summary>
		/// レイヤーを戻す(再帰)
		/// </summary>
		public void RevertLayerRecursively()
		{
			mBalloonTable.ForEach(c => c.Value.RevertLayerRecursively());
		}
		#endregion
	}
}
