/*
 * Holds the buff data attached to board cells. CellBuffDataList collects ParamBuffData entries,
 * and its type and value overrides come from the most recently added matching entry, so the last
 * buff wins. CellEffectBaseData is the base for every cell effect: a cell type plus its own buff
 * list. EventCellData adds an event type and id.
 */
using System.Collections.Generic;
using Selsatia.Common;
using SydeRel;
using System.Linq;

namespace Selsatia.Scenes.Sugoroku.Data
{
	public class CellBuffBaseData
	{
	}

	public class CellBuffDataList
	{
		private List<ParamBuffData> mParamBuff = new List<ParamBuffData>();

		public bool IsEnableBuff
		{
			get { return mParamBuff.IsNotNullOrEmpty(); }
		}

		public bool IsBuffParamChange
		{
			// True when at least one buff overrides the cell value; a Value of zero means no
			// override.
			get { return mParamBuff.Any( c => c.Value != 0 ); }
		}

		/// <summary>
		/// 全マス共通のバフを追加(ゴージャスなどの血清用
		/// </summary>
		public void AddParamBuff( ParamData paramData )
		{
			var paramBuff = new ParamBuffData();
			paramBuff.SetParamType( paramData.ParamType );
			// The ParamData value goes into Rate, not Value, so this buff can swap the parameter
			// type but is skipped by GetBuffValue.
			paramBuff.SetRate( paramData.Value );
			AddParamBuff( paramBuff );
		}

		/// <summary>
		/// バフ追加
		/// </summary>
		public void AddParamBuff( ParamBuffData buffData )
		{
			mParamBuff.Add( buffData );
		}

		public PARAM_TYPE GetParamType( PARAM_TYPE origin )
		{
			var type = origin;
			// バフが存在したらスワップ
			if ( mParamBuff.IsNotNullOrEmpty() )
			{
				// Any buff at all replaces the type, even a rate-only one. Example: after buffs of
				// types A then B, GetParamType(C) returns B.
				var workType = GetBuffType();
				type = workType;
			}
			return type;
		}

		public List<ParamBuffData> GetTargetBuff( PARAM_TYPE type )
		{
			return mParamBuff.FindAll( d => d.ParamType == type );
		}

		public PARAM_TYPE GetBuffType()
		{
			// LastOrDefault gives default(PARAM_TYPE) on an empty list; GetParamType only calls
			// this when the list has entries.
			return mParamBuff.Select( c => c.ParamType ).LastOrDefault();
		}

		/// <summary>
		/// 変更したパラメータを反映
		/// </summary>
		/// <param name="origin">Origin.</param>
		public int GetBuffValue( int origin )
		{
			// Only non-zero values count as overrides. Example: values [0, 30, 0, 50] return 50,
			// and [0, 0] return origin unchanged.
			var value = mParamBuff.FindAll( c => c.Value != 0 );
			if ( value.IsNullOrEmpty() )
			{
				return origin;
			}

			return value.Select( c => c.Value ).LastOrDefault();
		}

		public void Clear()
		{
			mParamBuff.Clear();
		}
	}

	public class ParamBuffData : CellBuffBaseData
	{
		/// <summary>
		/// Default buff: NONE type, zero rate, zero value.
		/// </summary>
		public ParamBuffData()
			: this( PARAM_TYPE.NONE, 0, 0 )
		{
		}

		public ParamBuffData( PARAM_TYPE paramType, int rate, int value )
		{
			SetParamType( paramType );
			SetRate( rate );
			SetValue( value );
		}

		public PARAM_TYPE ParamType { get; private set; }

		/// <summary>
		/// セルの効果値に対するバフ % 単位
		/// </summary>
		/// <value>The rate.</value>
		public int Rate { get; private set; }

		/// <summary>
		/// セルの数値上書き
		/// </summary>
		public int Value { get; private set; }

		public void SetParamType( PARAM_TYPE type )
		{
			ParamType = type;
		}

		public void SetRate( int rate )
		{
			Rate = rate;
		}

		public void SetValue( int value )
		{
			Value = value;
		}
	}

	// MEMO : ここからセルデータ

	public class CellEffectBaseData
	{
		public CellEffectBaseData()
		{
			// Each effect starts as NONE with its own empty buff list, so buffs added to one
			// state's data do not reach another state's data.
			SetCellType( SUGOROKU_CELL_EFFECT_TYPE.NONE );
			BuffData = new CellBuffDataList();
		}

		public SUGOROKU_CELL_EFFECT_TYPE CellType { get; private set; }

		public CellBuffDataList BuffData { get; private set; }

		public void SetCellType( SUGOROKU_CELL_EFFECT_TYPE type )
		{
			CellType = type;
		}
	}

	public class EventCellData : CellEffectBaseData
	{
		public EventCellData()
		{
			SetEventType( SUGOROKU_EVENT_TYPE.NONE );
			SetEventID( 0 );
		}

		public SUGOROKU_EVENT_TYPE EventType { get; private set; }

		public uint EventID { get; private set; }

		public void SetEventType( SUGOROKU_EVENT_TYPE type )
		{
			EventType = type;
		}

		public void SetEventID( uint id )
		{
			EventID = id;
		}
	}
}
