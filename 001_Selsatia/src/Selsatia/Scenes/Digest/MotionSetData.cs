/*
 * Groups motion set master rows by unit type. MotionSetDataList.Add finds the MotionSetData with
 * the row's UnitType or creates one. Each MotionSetData holds one MotionNameSetData per row, with
 * motion name, sound effect, delay and option. Id and MotionSetId come from the group's first row,
 * and later rows join by unit type alone, whatever their MotionSetId. Rows (A, run), (B, throw),
 * (A, stop) give group A with run and stop, then group B with throw.
 */
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// モーションを管理する用のクラス
	/// </summary>
	public class MotionNameSetData
	{
		public MotionNameSetData(string motionName, SE_TYPE seType, float delay, string option)
		{
			MotionName = motionName;
			SeType = seType;
			Delay = delay;
			Option = option;
		}
		
		public string MotionName { get; private set; }
		public SE_TYPE SeType { get; private set; }
		public float Delay { get; private set; }
		public string Option { get; private set; }

		/// <summary>
		/// Delayに指定した秒数が経過したら、ＳＥを流す
		/// </summary>
		public void PlaySe()
		{
			CoroutineUtils.CallWaitForSeconds(Delay, () =>
			{
				SoundManager.PlaySe(SeType);
			});
		}
	}
	
	/// <summary>
	/// モーションセットのデータクラス
	/// </summary>
	public class MotionSetData
	{
		public MotionSetData(ClMotionSetMst motionSetMst)
		{
			Id = motionSetMst.Id;
			MotionSetId = motionSetMst.MotionSetId;
			UnitType = motionSetMst.UnitType;
			
			var list = new List<MotionNameSetData>();
			list.Add(CreateMotionNameSetData(motionSetMst));
			this.MotionNameSetList = list;
		}
		
		public int Id { get; private set; }
		public int MotionSetId { get; private set; }
		public string UnitType { get; private set; }
		public List<MotionNameSetData> MotionNameSetList { get; private set; }

		private MotionNameSetData CreateMotionNameSetData(ClMotionSetMst motionSetMst)
		{
			return new MotionNameSetData(
				motionSetMst.MotionName,
				motionSetMst.SeType,
				motionSetMst.Delay,
				motionSetMst.Option
			);
		}

		public void Add(ClMotionSetMst motionSetMst)
		{
			// Rows of another unit type are ignored, so each group holds a single unit type.
			if (UnitType != motionSetMst.UnitType) return;
			
			this.MotionNameSetList.Add(CreateMotionNameSetData(motionSetMst));
		}
		
		public List<string> ToMotioanNameList()
		{
			// Both lists keep row order and line up index by index.
			return MotionNameSetList.Select(c => c.MotionName).ToList();
		}
		
		public List<string> ToOptionList()
		{
			return MotionNameSetList.Select(c => c.Option).ToList();
		}
	}

	public class MotionSetDataList
	{
		public MotionSetDataList(IEnumerable<ClMotionSetMst> mst)
		{
			// ToArray reads the sequence once, in order.
			Add(mst.ToArray());
		}
		
		readonly List<MotionSetData> mList = new List<MotionSetData>();
		public List<MotionSetData> List { get { return mList; } }
		
		/// <summary>
		/// モーションセットリストの追加
		/// </summary>
		public void Add(params ClMotionSetMst[] mst)
		{
			mst.ForEach(c => { Add(c); });
		}
		
		/// <summary>
		/// モーションセットデータの追加
		/// </summary>
		public void Add(ClMotionSetMst mst)
		{
			// Linear search by unit type; the first matching group receives the row.
			MotionSetData data = List.Find(c => c.UnitType == mst.UnitType);
			
			if (data == null)
			{
				this.mList.Add(new MotionSetData(mst));
				return;
			}
			data.Add(mst);
		}
	}
}
