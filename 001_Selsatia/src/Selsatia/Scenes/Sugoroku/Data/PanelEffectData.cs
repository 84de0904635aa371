/*
 * Resolves the effect of one board panel. SetData builds PanelExchangeData from the server cell
 * data and registers its NONE, NORMAL and FEVER entries; State then selects Current. GetEffect
 * sends Current to a parameter, stamina or event callback by cell type. A parameter value goes
 * through a type swap, a value override (NORMAL only) and summed percent rate buffs.
 * ChangeCellType swaps the current state's entry, and ClearBuff empties every state's buff list
 * and the panel's rate buffs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Common;
using Selsatia.Utility;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// ボードのマス目の個別効果
	/// </summary>
	public class PanelEffectData
	{
		/// <summary>
		/// mWorkCellData maps each panel state to its effect data; mParamAddRateBuff holds
		/// panel-level percent buffs that apply whatever the state.
		/// </summary>
		private Dictionary<SugorokuConst.PANEL_STATE, CellEffectBaseData> mWorkCellData;
		private List<ParamBuffData> mParamAddRateBuff;

		public PanelEffectData()
		{
			State = SugorokuConst.PANEL_STATE.NORMAL;
			ExchangeData = new PanelExchangeData();
			mWorkCellData = new Dictionary<SugorokuConst.PANEL_STATE, CellEffectBaseData>();
			mParamAddRateBuff = new List<ParamBuffData>();
		}

		/// <summary>
		/// 現在のパネルの状態
		/// </summary>
		public SugorokuConst.PANEL_STATE State { get; private set; }

		public PanelExchangeData ExchangeData { get; private set; }

		/// <summary>
		/// 現在のセルデータ
		/// </summary>
		/// <value>The current data.</value>
		public CellEffectBaseData Current
		{
			// When the state has no entry this yields nothing, which ParamType, BuffDataList and
			// GetEffect check; CellType reads Current without a check and needs an entry for
			// State.
			get { return mWorkCellData.GetOrDefault( State ); }
		}

		/// <summary>
		/// 現在のセルのタイプを返す
		/// </summary>
		public SUGOROKU_CELL_EFFECT_TYPE CellType
		{
			get { return Current.CellType; }
		}

		/// <summary>
		/// 現在のパラメータータイプを返す
		/// </summary>
		public PARAM_TYPE ParamType
		{
			get
			{
				var result = PARAM_TYPE.NONE;
				if ( Current != null )
				{
					// Reuses GetEffect with only paramAct, so the result is the buff-swapped type;
					// stamina, event and none cells leave it NONE.
					GetEffect( ( type, value ) => result = type );
				}
				return result;
			}
		}

		/// <summary>
		/// フィーバー効果だけ
		/// </summary>
		public int Boost
		{
			get
			{
				var paramData = Current as ParamData;
				// Only ParamData carries a boost; any other effect type reports 0.
				return paramData != null ? paramData.Boost : 0;
			}
		}

		/// <summary>
		/// バフデータリストの取得
		/// 常時タッチ効果など
		/// </summary>
		/// <value>The buff data list.</value>
		private CellBuffDataList BuffDataList
		{
			get { return Current == null ? null : Current.BuffData; }
		}

		public bool IsBuffParamAdd
		{
			get { return mParamAddRateBuff.IsNotNullOrEmpty(); }
		}

		public void SetData( LordaNia.SugorokuCellData cellData )
		{
			ExchangeData.SetData( cellData );

			// 共通データのセット
			mWorkCellData.SafeAdd( SugorokuConst.PANEL_STATE.NONE, ExchangeData.NoneData );
			// Must run before any State-based read, since Current comes only from these entries.
			mWorkCellData.SafeAdd( SugorokuConst.PANEL_STATE.NORMAL, ExchangeData.DefaultData );
			mWorkCellData.SafeAdd( SugorokuConst.PANEL_STATE.FEVER, ExchangeData.FeverData );
		}

		/// <summary>
		/// パネルの状態の変更
		/// </summary>
		/// <param name="state">State.</param>
		public void SetState( SugorokuConst.PANEL_STATE state )
		{
			State = state;
		}

		/// <summary>
		/// アイテム使用
		/// </summary>
		public void SetUseItem( BringingItemData itemData )
		{
			// バフデータを一旦積む
			ExchangeData.ParamItemData.SafeCall( itemData.Index, item => BuffDataList.AddParamBuff( item ) );
		}

		/// <summary>
		/// 割り当てたタイプごとに効果を取得する
		/// </summary>
		/// <param name="paramAct">param act.</param>
		/// <param name="staminaAct">stamina act.</param>
		/// <param name="eventAct">event act.</param>
		/// <param name="noneAct">None act.</param>
		public void GetEffect( System.Action<PARAM_TYPE, int> paramAct = null, System.Action<int> staminaAct = null, System.Action<SUGOROKU_EVENT_TYPE, uint> eventAct = null, System.Action noneAct = null )
		{
			// Missing data and NONE cells invoke noneAct only; the other callbacks are not called.
			if ( Current == null || Current.CellType.IsNone() )
			{
				noneAct.Call();
				return;
			}

			// 効果取得
			GetEffectValue( Current, paramAct, staminaAct, eventAct );
		}

		private void GetEffectValue( CellEffectBaseData cellData, System.Action<PARAM_TYPE, int> paramAct = null, System.Action<int> staminaAct = null, System.Action<SUGOROKU_EVENT_TYPE, uint> eventAct = null )
		{
			// The three checks are independent ifs, and each cast expects cellData to be the
			// subclass matching its type check.
			var type = cellData.CellType;
			// パラメータ(0~5
			if ( type.IsParamCell() )
			{
				var data = cellData as ParamData;
				GetParamValue( data, paramAct );
			}

			// スタミナ
			if ( type.IsStaminaCell() )
			{
				var data = cellData as StaminaData;
				GetStaminaValue( data, staminaAct );
			}

			// イベント
			if ( type.IsEventCell() )
			{
				var data = cellData as EventCellData;
				GetEventValue( data, eventAct );
			}
		}

		private void GetParamValue( ParamData paramData, System.Action<PARAM_TYPE, int> paramAct = null )
		{
			// パラメータ
			PARAM_TYPE paramType = paramData.ParamType;
			// 獲得量
			int value = paramData.Value;

			// タイプ取得
			paramType = BuffDataList.GetParamType( paramType );
			// The value override applies only in NORMAL; a FEVER cell keeps its own value but
			// still gets the type swap and rate buffs.
			if ( State == SugorokuConst.PANEL_STATE.NORMAL )
			{
				value = BuffDataList.GetBuffValue( value );
			}
			// Rate buffs are looked up for the final, possibly swapped, parameter type.
			value = GetParamVelue( paramType, value );

			paramAct.Call( paramType, value );
		}

		private void GetStaminaValue( StaminaData staminaData, System.Action<int> staminaAct = null )
		{
			int value = staminaData.Value;
			staminaAct.Call( value );
		}

		private void GetEventValue( EventCellData eventCellData, System.Action<SUGOROKU_EVENT_TYPE, uint> eventAct = null )
		{
			var eventType = eventCellData.EventType;
			var id = eventCellData.EventID;
			eventAct.Call( eventType, id );
		}

		/// <summary>
		/// ステータスの半分はん〜い
		/// </summary>
		/// <returns>The param velue.</returns>
		/// <param name="paramType">Param type.</param>
		/// <param name="origin">Origin.</param>
		private int GetParamVelue( PARAM_TYPE paramType, int origin )
		{
			int result = 0;
			// 元の値
			result = origin;
			// 倍率バフ
			if ( mParamAddRateBuff.IsNotNullOrEmpty() )
			{
				var rate = GetBuffRate( paramType );
				// Integer percent math. Example: origin 30 with rates 20 and 30 gives 30 +
				// 30*50/100 = 45, and origin 15 with 10% gives 15 + 1 = 16 because the division
				// truncates.
				result += result * rate / 100;
			}

			return result;
		}

		/// <summary>
		/// ステータスの変換
		/// 背徳の呪いが適応になる
		/// </summary>
		/// <param name="paramType">Param type.</param>
		public void ChangeParamType( PARAM_TYPE paramType )
		{
			// Type-only buff: its zero Value is ignored by GetBuffValue, but its type becomes the
			// last type seen by GetParamType.
			BuffDataList.AddParamBuff( new ParamBuffData( paramType, 0, 0 ) );
		}

		/// <summary>
		/// スタミナ回復量の変更
		/// </summary>
		/// <param name="value">Value.</param>
		public void ChangeParamValue( PARAM_TYPE paramType, int value )
		{
			// Also changes the type, because GetParamType takes the type of the last buff added.
			BuffDataList.AddParamBuff( new ParamBuffData( paramType, 0, value ) );
		}

		/// <summary>
		/// パラメータ増加％
		/// </summary>
		/// <param name="rate">Rate.</param>
		public void AddParamBuff( PARAM_TYPE paramType, int rate )
		{
			// Stored on the panel rather than on a state entry, so these buffs survive
			// ChangeCellType and apply in every state.
			mParamAddRateBuff.Add( new ParamBuffData( paramType, rate, 0 ) );
		}

		/// <summary>
		/// チェンジカード
		/// </summary>
		public void ChangeCellType( CellEffectBaseData cellData )
		{
			// Only the current state's entry changes; ExchangeData keeps its own DefaultData. The
			// new entry brings its own buff list, so buffs on the replaced entry stop applying
			// while it is active.
			mWorkCellData[State] = cellData;
		}

		public IList<ParamBuffData> GetCurrentBuff( PARAM_TYPE paramType )
		{
			return BuffDataList.GetTargetBuff( paramType );
		}

		public int GetBuffRate( PARAM_TYPE paramType )
		{
			return mParamAddRateBuff.Where( c => c.ParamType == paramType ).Sum( c => c.Rate );
		}

		/// <summary>
		/// クリア
		/// </summary>
		public void ClearBuff()
		{
			// Clears buffs on every state entry, not just Current.
			mWorkCellData.ForEach( c => c.Value.BuffData.Clear() );
			mParamAddRateBuff.Clear();
		}
	}

	/// <summary>
	/// パネルエフェクト
	/// </summary>
	public class PanelExchangeData
	{
		public PanelExchangeData()
		{
			NoneData = new CellEffectBaseData();
			DefaultData = new CellEffectBaseData();
			FeverData = new ParamData();
			ParamItemData = new Dictionary<int, ParamItemData>();
		}

		/// <summary>
		/// 非存在
		/// </summary>
		public CellEffectBaseData NoneData { get; private set; }

		/// <summary>
		/// デフォルトデータ
		/// </summary>
		public CellEffectBaseData DefaultData { get; private set; }

		/// <summary>
		/// フィーバーセルの効果
		/// </summary>
		public ParamData FeverData { get; private set; }

		/// <summary>
		/// アイテムを使った効果
		/// </summary>
		public Dictionary<int, ParamItemData> ParamItemData { get; private set; }

		public void SetData( SugorokuCellData cellData )
		{
			// Default, fever and item data are rebuilt independently from the same cell data.
			SetNone();
			SetDefault( cellData );
			SetFever( cellData );
			SetUseItem( cellData );
		}

		private void SetNone()
		{
		}

		private void SetDefault( SugorokuCellData cellData )
		{
			// The shuffle flag takes precedence over the cell's own type.
			var cellType = cellData.IsShuffle() ? SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE : cellData.CellType();

			// MEMO : セルチェンが使用される可能性があるので、元が何だったのか保存しておき、終了後に戻す感じにする
			// デフォルトデータ
			// スタートとゴールは何もしない
			if ( cellData.IsStart() || cellData.IsGoal() )
			{
				var baseData = new CellEffectBaseData();
				baseData.SetCellType( SUGOROKU_CELL_EFFECT_TYPE.NONE );
				DefaultData = baseData;
			}
			// パラメータカード
			if ( cellType.IsParamCell() )
			{
				DefaultData = SugorokuUtility.CreateParamData( cellData.sugoroku_cell_status );
			}
			// スタミナカード
			else if ( cellType.IsStaminaCell() )
			{
				DefaultData = SugorokuUtility.CreateStaminaData( cellData.sugoroku_cell_stamina );
			}
			// イベント
			else if ( cellType.IsEventCell() )
			{
				DefaultData = SugorokuUtility.CreateEventCellData( cellData.sugoroku_cell_question );
			}
			else if ( cellType.IsShuffle() )
			{
				DefaultData = SugorokuUtility.CreateShuffleCellData();
			}

			// Stamps the resolved type on whichever DefaultData ends up chosen; if no branch
			// replaced it, this is the object kept from before.
			DefaultData.SetCellType( cellType );
		}

		private void SetFever( SugorokuCellData cellData )
		{
			// フィーバーセルなら適用
			if ( !cellData.IsFeverCell() )
			{
				// A non-fever cell keeps the previous FeverData, which on first load is the
				// constructor's empty ParamData.
				return;
			}

			FeverData = SugorokuUtility.CreateParamData( cellData.sugoroku_cell_fever );
			FeverData.SetCellType( SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE );
		}

		private void SetUseItem( SugorokuCellData cellData )
		{
			// Keys are positions in sugoroku_cell_item_status, matched against
			// BringingItemData.Index in PanelEffectData.SetUseItem; clearing stops items from an
			// earlier load from lingering.
			ParamItemData.Clear();
			cellData.sugoroku_cell_item_status.ForEach( ( itemEffectData, index ) =>
			{
				int itemID = itemEffectData.item_id;
				var paramType = itemEffectData.getParamType();
				int value = itemEffectData.effect_num;

				// ステータスを上書きする系統
				var data = new ParamItemData( ( uint )itemID, paramType, value );
				// The effect number is stored as Value here;
				// CellBuffDataList.AddParamBuff(ParamData) later moves it into a buff's Rate.
				ParamItemData.SafeAdd( index, data );
			} );
		}
	}

	/// <summary>
	/// マスの変化
	/// </summary>
	public class ParamData : CellEffectBaseData
	{
		public ParamData()
		{
			SetParamType( PARAM_TYPE.NONE );
			SetValue( 0 );
			SetBoost( 0 );
		}

		/// <summary>
		/// Boost is not set here and stays 0.
		/// </summary>
		public ParamData( PARAM_TYPE paramType, int value )
		{
			SetParamType( paramType );
			SetValue( value );
		}

		/// <summary>
		/// パラメータタイプ
		/// </summary>
		/// <value>The type of the param.</value>
		public PARAM_TYPE ParamType { get; private set; }

		/// <summary>
		/// 値
		/// </summary>
		public int Value { get; private set; }

		/// <summary>
		/// フィーバーブースト値
		/// </summary>
		/// <value>The boost.</value>
		public int Boost { get; private set; }

		public void SetParamType( PARAM_TYPE paramType )
		{
			ParamType = paramType;
		}

		public void SetValue( int value )
		{
			Value = value;
		}

		public void SetBoost( int value )
		{
			Boost = value;
		}
	}

	/// <summary>
	/// アイテム使用したバフ
	/// </summary>
	public class ParamItemData : ParamData
	{
		public ParamItemData( uint itemID, PARAM_TYPE type, int value )
			: base( type, value )
		{
			ItemID = itemID;
		}

		/// <summary>
		/// ItemID
		/// ステータスの上書き
		/// </summary>
		public uint ItemID { get; private set; }
	}

	/// <summary>
	/// スタミナデータ
	/// </summary>
	public class StaminaData : CellEffectBaseData
	{
		public StaminaData()
		{
			Value = 0;
		}

		public int Value { get; private set; }

		public void SetValue( int value )
		{
			Value = value;
		}
	}
}
