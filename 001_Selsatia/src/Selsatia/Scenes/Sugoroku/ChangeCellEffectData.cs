/*
 * Keeps one TargetCellData per target cell effect type, and each one holds a list of
 * ChangeCellData candidates. SetData finds or creates the target's entry and appends one candidate
 * with its replacement cell type, parameter types and min/max range. GetResult looks up the entry
 * for a cell type and draws one candidate at random, then one of its parameter types and a value
 * from RandomUtils.Range(min, max). It returns these as a ResultCellData, or null when no entry
 * matches.
 */
using System;
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku
{
	public class TargetCellData
	{
		public TargetCellData()
		{
			ChangeCellList = new List<ChangeCellData>();
			ParamTypes = new List<PARAM_TYPE>();
		}

		/// <summary>
		/// 対象セルタイプ
		/// </summary>
		public SUGOROKU_CELL_EFFECT_TYPE CellType { get; private set; }

		/// <summary>
		/// 対象パラメータタイプ
		/// 複数存在する可能性がるのでリスト
		/// </summary>
		public List<PARAM_TYPE> ParamTypes { get; private set; }

		public List<ChangeCellData> ChangeCellList { get; private set; }

		/// <summary>
		/// 対象設定
		/// </summary>
		public void SetData( SUGOROKU_CELL_EFFECT_TYPE cellType, PARAM_TYPE[] paramTypes )
		{
			CellType = cellType;
			// AddIfNotContains keeps ParamTypes free of duplicates, so repeated SetData calls for
			// the same target add to the list rather than replacing it.
			paramTypes.ForEach( paramType => ParamTypes.AddIfNotContains( paramType ) );
		}

		public void AddChangeCellData( ChangeCellData changeData )
		{
			ChangeCellList.Add( changeData );
		}

		/// <summary>
		/// 抽選
		/// </summary>
		/// <returns>The result.</returns>
		public ResultCellData GetResult()
		{
			// 抽選
			var res = ChangeCellList.ElementAtRandom();

			// 決定
			var changeType = res.CellType;
			var paramType = res.ParamTypes.ElementAtRandom();
			// どれを取得するか
			var value = RandomUtils.Range(res.Min, res.Max);
			var result = new ResultCellData( changeType, paramType, value );
			return result;
		}
	}

	public class ChangeCellEffectData
	{
		private List<TargetCellData> mList = new List<TargetCellData>();

		public void SetData( SUGOROKU_CELL_EFFECT_TYPE targetCellType, PARAM_TYPE[] targetParamTypes, SUGOROKU_CELL_EFFECT_TYPE changeCellType, PARAM_TYPE[] changeParamTypes, int min, int max )
		{
			// 対象セルタイプ取得
			TargetCellData targetCellData = Find( targetCellType ) ?? new TargetCellData();
			// Find reuses the entry already registered for this target type, so later calls add
			// more candidates to the same random draw.
			targetCellData.SetData( targetCellType, targetParamTypes );

			var changeData = new ChangeCellData();
			changeData.CellType = changeCellType;
			changeData.ParamTypes = changeParamTypes;
			changeData.Min = min;
			changeData.Max = max;
			targetCellData.AddChangeCellData( changeData );
			// A reused entry is already in mList; this only needs to append a newly created one.
			mList.AddIfNotContains( targetCellData );
		}

		private TargetCellData Find( SUGOROKU_CELL_EFFECT_TYPE cellType )
		{
			// List.Find returns the first match, or null when none matches.
			return mList.Find( c => c.CellType == cellType );
		}

		public void Clear()
		{
			mList.Clear();
		}

		public ResultCellData GetResult( SUGOROKU_CELL_EFFECT_TYPE cellType )
		{
			var data = Find( cellType );
			if ( data == null )
			{
				// Null means no change rule exists for this cell type; IsTarget gives callers the
				// same check without drawing.
				return null;
			}
			return data.GetResult();
		}

		public bool IsTarget( SUGOROKU_CELL_EFFECT_TYPE cellType )
		{
			return Find( cellType ) != null;
		}
	}
}
