/*
 * Tracks a combo of consecutive panels that share one terrain attribute. Step extends Record or
 * restarts it. Count comes from the record's length, and Rate looks up the capped combo in
 * ClSugorokuComboTable. The best combo seen survives Reset and is cleared only by Clear.
 */
using System.Collections.Generic;
using SydeRel;
using System.Linq;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// コンボレートデータ
	/// </summary>
	public class ComboData
	{
		public ComboData()
		{
			Record = new List<PARAM_TYPE>();
			MaxComboRecord = 0;
		}
		
		/// <summary>
		/// パネル通過の記録を取得します
		/// </summary>
		public List<PARAM_TYPE> Record { get; private set; }

		/// <summary>
		/// 最大コンボレコードを取得します
		/// </summary>
		public int MaxComboRecord { get; private set; }
		
		/// <summary>
		/// 現在のコンボ数を返します
		/// </summary>
		/// <value>コンボ数 </value>
		public int Count
		{
			get
			{
				// The first panel of a run is combo 0, so three same-terrain steps give
				// Record.Count 3 and combo 2; the result is capped at 99.
				return Mathf.Clamp (Record.Count - 1, 0, 99);
			}
		}

		/// <summary>
		/// 最大のコンボ数を返します
		/// </summary>
		/// <value>最大のコンボ数</value>
		public int MaxCount
		{
			get
			{
				var item = ClSugorokuComboTable.Items.LastOrDefault (_ => true);
				
				// An empty combo table caps the combo at 1; otherwise the cap is the last row's
				// ComboCount.
				if(item == null) return 1;
				
				return item.ComboCount;
			}
		}
		
		/// <summary>
		/// コンボにより変化する上昇倍率値を返します
		/// </summary>
		/// <value>倍率値</value>
		public int Rate
		{
			get
			{
				// Combos beyond the cap reuse the cap's row, and a combo with no matching row gets
				// a neutral rate of 100.
				var currentComboCount = Mathf.Min (MaxCount, Count);
				var comboTable = ClSugorokuComboTable.Find (currentComboCount);
				
				if(comboTable == null) return 100; //見つからない場合は100を返す
				
				return comboTable.ComboRate;
			}
		}
		
		/// <summary>
		/// 直前の地形属性を返します
		/// </summary>
		/// <value>地形属性</value>
		public PARAM_TYPE Last
		{
			get
			{
				return Record.IsNullOrEmpty()? PARAM_TYPE.NONE : Record.LastOrDefault(_ => true);
			}
		}
		
		/// <summary>
		/// 指定した地形属性でパネル通過する(地形属性がコンボ可能ならコンボ数が加算される)
		/// </summary>
		/// <param name="type">地形属性</param>
		public void Step(PARAM_TYPE type)
		{
			//最後のタイプと一致しない場合はリセットする
			if (Record.IsNotNullOrEmpty()) 
			{
				var last = Record.LastOrDefault(_ => true);

				// A NONE step never chains, because the step after it always restarts the run,
				// even if that step is also NONE.
				if (last != type || last == PARAM_TYPE.NONE) 
				{
					Record.Clear ();
				}
			}

			Record.Add (type);
			SaveMaxCombo (Count);
		}
		
		/// <summary>
		/// コンボ数をリセットします
		/// </summary>
		public void Reset()
		{
			Record.Clear ();
		}

		private void SaveMaxCombo(int combo)
		{
			MaxComboRecord = Mathf.Max (combo, MaxComboRecord);
		}
		
		/// <summary>
		/// 初期化を行います
		/// </summary>
		public void Clear()
		{
			Reset ();
			MaxComboRecord = 0;
		}
		
	}
}
