using System.Collections.Generic;
using LordaNia;
using System.Linq;
using UnityEngine;
using System.Text;
using SydeRel;
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// ログ保管データ
	/// </summary>
	public class LogData
	{
		/// <summary>
		/// 通過したセルのデータリスト
		/// </summary>
		private List<SugorokuCellData> mStepList = new List<SugorokuCellData>();
		
		/// <summary>
		/// ライフ変更値のリスト
		/// </summary>
		private List<int> mChangeLifeList = new List<int>();
		
		/// <summary>
		/// エンカウントしたNPCのデータリスト
		/// </summary>
		private List<SugorokuNpcData> mEncountNpc = new List<SugorokuNpcData>();

		/// <summary>
		/// 偵察をしたNPCのIDリスト
		/// </summary>
		private List<uint> mScoutIDList = new List<uint>();
		
		/// <summary>
		/// セルイベントのデータリスト
		/// </summary>
		private List<SugorokuCellEvent> mEventList = new List<SugorokuCellEvent>();
		
		/// <summary>
		/// アイテムのデータリスト
		/// </summary>
		private List<SugorokuCellItem> mItemList = new List<SugorokuCellItem>();
		
		/// <summary>
		/// パラメータのデータリスト
		/// </summary>
		private List<SugorokuCellStatus> mParamList =  new List<SugorokuCellStatus>();
		
		/// <summary>
		/// 歩数
		/// </summary>
		private byte mWalkCount = 0;
		
		/// <summary>
		/// ブーストエクスペリエンス
		/// </summary>
		private int mBoostExp = 0;
		
		/// <summary>
		/// フィーバーエクスペリエンス
		/// </summary>
		private int mFeverExp = 0;
		
		/// <summary>
		/// フィーバーカウント
		/// </summary>
		private int mFeverCount = 0;
			
		/// <summary>
		/// 初期化を行います
		/// </summary>
		public LogData()
		{
			// These lists were already built by the field initialisers; the exp and fever counters
			// rely on those initialisers alone.
			mChangeLifeList = new List<int>();
			mStepList = new List<SugorokuCellData> ();
			mEventList = new List<SugorokuCellEvent> ();
			mEncountNpc = new List<SugorokuNpcData> ();
			mItemList = new List<SugorokuCellItem> ();
			mParamList = new List<SugorokuCellStatus> ();
			mScoutIDList = new List<uint>();
			mWalkCount = 0;
		}
		
		/// <summary>
		/// 建物セルの踏破カウントを返します
		/// </summary>
		/// <value>The building cell count.</value>
		public byte BuildingCellCount
		{
			get 
			{ 
				// Evaluated on every read against the current map. The byte cast wraps if more
				// than 255 distinct building cells were stepped on.
				return (byte)mStepList.Where(p => 
						SugorokuManager.MapPanelManager.IsBuilding(p.Row(), p.Column())).Count(); 
			}
		}

		/// <summary>
		/// 消費カウントを返します
		/// </summary>
		/// <value>消費カウント</value>
		public int TotalUseLife
		{
			get 
			{ 
				// Only negative changes count as use: [-2, +3, -1] gives 3.
				return Mathf.Abs(mChangeLifeList.Where(p => p < 0).Sum()); 
			}
		}
		
		/// <summary>
		/// 合計の歩数を返します
		/// </summary>
		/// <value>合計の歩数</value>
		public byte TotalWalkCount
		{
			get { return mWalkCount; }
		}
		
		/// <summary>
		/// 合計のイベント数を返します
		/// </summary>
		/// <value>合計のイベント数</value>
		public int TotalEventCount
		{
			get { return mEventList.Count; }
		}
		
		/// <summary>
		/// 偵察したNPCのリストを返します
		/// </summary>
		/// <value>The scout npc.</value>
		public List<uint> ScoutNpc
		{
			get { return mScoutIDList; }
		}

		/// <summary>
		/// 遭遇したNPCIDリストを返します
		/// </summary>
		public List<uint> EncountNpc
		{
			get
			{
				// A new list is built on every read, so changes to it are not kept, whereas
				// ScoutNpc returns the stored list itself.
				return mEncountNpc.Select (d => d.npc_unique_id).ToList();
			}
		}
		
		/// <summary>
		/// ブーストエクスペリエンスを返します
		/// </summary>
		/// <value>ブーストエクスペリエンス</value>
		public int BoostExp
		{
			get { return mBoostExp; }
		}
		
		/// <summary>
		/// フィーバーエクスペリエンスを返します
		/// </summary>
		/// <value>フィーバーエクスペリエンス</value>
		public int FeverExp
		{
			get { return mFeverExp; }
		}
		
		/// <summary>
		/// フィーバーカウントを返します
		/// </summary>
		/// <value>フィーバーカウント</value>
		public int FeverCount
		{
			get { return mFeverCount; }
		}
		
		/// <summary>
		/// ライフ変更ログを追加します
		/// </summary>
		/// <param name="value">ライフ変更値</param>
		public void AddUseLife( int value )
		{
			mChangeLifeList.Add (value);
		}
		
		/// <summary>
		/// 移動数をカウントします
		/// </summary>
		public void AddWalkCount()
		{
			// byte counter: in an unchecked context the 256th step wraps it to 0.
			mWalkCount ++;
		}

		/// <summary>
		/// 通ったセルをログに残します
		/// </summary>
		/// <param name="cellData">セルNO</param>
		public void AddStep(SugorokuCellData cellData)
		{
			// Each cell is logged once by SugorokuCellData equality, so revisiting a cell adds
			// nothing.
			if (mStepList.Contains (cellData))
			{
				return;
			}

			mStepList.Add(cellData);
		}
		
		/// <summary>
		/// エンカウントしたNpcIDを格納します
		/// </summary>
		/// <param name="npc_id">NPC ID</param>
		public void AddEncountNpc( uint unique_id, uint npc_id, uint town_chara_id, Vector2 encount_pos )
		{
			var enemyData = new SugorokuNpcData ();
			enemyData.npc_unique_id = unique_id;
			enemyData.npc_id = npc_id;
			enemyData.town_chara_id = town_chara_id;
			// Fractions are truncated; coordinates are expected to be non-negative.
			enemyData.x = (uint)encount_pos.x;
			enemyData.y = (uint)encount_pos.y;
			
			mEncountNpc.Add( enemyData );
		}

		/// <summary>
		/// 偵察した NPCID リストを追加します
		/// </summary>
		/// <param name="unique_id">NPC ID</param>
		public void AddScoutNpc(uint unique_id)
		{
			// Duplicates are not filtered here, unlike AddStep.
			mScoutIDList.Add (unique_id);
		}

		/// <summary>
		/// セルのイベントを格納します
		/// </summary>
		/// <param name="eventType">イベントの種類（アイテム/パラメーター）</param>
		/// <param name="eventID">イベントID</param>
		public void AddPlayEvent( SUGOROKU_EVENT_TYPE eventType, uint eventID )
		{
			var cellData = new SugorokuCellEvent();

			cellData.setEventType( eventType );
			cellData.event_id = eventID;
			
			mEventList.Add( cellData );
		}
		
		/// <summary>
		/// 指定したアイテムをアイテムのログに格納します
		/// </summary>
		/// <param name="itemType">アイテムタイプ(1ならアイテムID, 2ならステータスID)</param>
		/// <param name="itemID">アイテムID</param>
		/// <param name="count">個数</param>
		public void AddItem( SUGOROKU_ITEM_CELL_ITEM_TYPE itemType, int itemID, int count )
		{
			var itemData = new SugorokuCellItem ();
			itemData.setItemType ( itemType );
			itemData.item_id = itemID;
			itemData.num = count;
			
			mItemList.Add ( itemData );
		}

		/// <summary>
		/// 指定したパラメーターデータをパラメーターのログに格納します
		/// </summary>
		/// <param name="paramType">パラメーターの種類（HP/MP/EP/SP）</param>
		/// <param name="value">値</param>
		public void AddParam( PARAM_TYPE paramType, int value)
		{
			var paramData = new SugorokuCellStatus();

			paramData.setParamType( paramType );
			paramData.effect_num = value;
			
			mParamList.Add( paramData );
		}
		
		/// <summary>
		/// ブーストエクスペリエンスを加算します
		/// </summary>
		public void AddBoostExp(int addValue)
		{
			mBoostExp += addValue;
		}
		
		/// <summary>
		/// フィーバーエクスペリエンスを加算します
		/// </summary>
		public void AddFeverExp(int addValue)
		{
			mFeverExp += addValue;
		}
		
		/// <summary>
		/// フィーバーカウントを１加算します
		/// </summary>
		public void AddFeverCount()
		{
			mFeverCount ++;
		}

		/// <summary>
		/// ログを破棄を行います
		/// </summary>
		public void Clear()
		{
			// Resets every list and counter, so one instance can serve several runs.
			mChangeLifeList.Clear ();
			mStepList.Clear ();
			mEventList.Clear ();
			mEncountNpc.Clear ();
			mItemList.Clear ();
			mParamList.Clear ();
			mScoutIDList.Clear ();
			mWalkCount = 0;
			mBoostExp = 0;
			mFeverExp = 0;
			mFeverCount = 0;
		}
		
		/// <summary>
		/// ログ一時データの情報をデバックしやすいように文字にして出力します
		/// </summary>
		/// <returns>The string.</returns>
		public override string ToString ()
		{
			// Walk count, exp, fever count, scout IDs and events are not included in this text.
			var builder = new StringBuilder ();
			builder.AppendLine ("[Press Panel : ");
			mStepList.ForEach (panel => {
				builder.AppendLine ("{0},", panel.ToString());
			});
			builder.AppendLine ("],");
			
			builder.AppendLine ("[Change Life : ");
			mChangeLifeList.ForEach (value => {
				builder.AppendLine ("{0},", value);
			});
			builder.AppendLine ("],");
			
			builder.AppendLine ("[Encount Npc : ");
			mEncountNpc.ForEach ( npc => {
				builder.AppendLine ("{0},", npc.ToString());
			});
			builder.AppendLine ("]");
			
			builder.AppendLine ("[Change Param : ");
			mParamList.ForEach (param => {
				builder.AppendLine("{0},", param.ToString ());
			});
			builder.AppendLine ("],");
			
			builder.AppendLine ("[Get Item : ");
			mItemList.ForEach (item => {
				builder.AppendLine ("{0},", item.ToString ());
			});
			builder.AppendLine ("],");
			
			return builder.ToString ();
		}
	}
}
