/*
 * Parses the effect options attached to motion rows. Each EffectOptionData splits a
 * semicolon-separated option string into delay, target unit type and bone name, and can resolve
 * the bone object through a supplied lookup. EffectOptionDataList builds one per MotionNameSetData
 * and uses its motion name as the file name.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// エフェクトオプションデータ
	/// </summary>
	public class EffectOptionData
	{
		public EffectOptionData(string fileName, string options, Func<string, string, GameObject> findDeepFunc)
		{
			FileName = fileName;
			// Empty pieces are dropped, and at least three must remain or indexing throws:
			// "0.5;Unit;Bone" gives delay 0.5, unit type "Unit" and bone "Bone".
			var splitList = options.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
			this.DelayTime = splitList[0].ToFloat();
			this.TargetUnitType = splitList[1];
			this.BoneName = splitList[2];

			// Without a lookup function BoneGameObj stays null.
			if (findDeepFunc != null) this.BoneGameObj = findDeepFunc(TargetUnitType, BoneName);
		}
		
		public string FileName { get; private set; }
		public float DelayTime { get; private set; }
		public string TargetUnitType { get; private set; }
		public string BoneName { get; private set; }
		public GameObject BoneGameObj { get; private set; }
	}
	
	/// <summary>
	/// エフェクトオプションデータリスト
	/// </summary>
	public class EffectOptionDataList
	{
		public EffectOptionDataList(List<MotionNameSetData> list, Func<string, string, GameObject> findDeepFunc)
		{
			this.mList.AddRange(list.Select(c => new EffectOptionData(c.MotionName, c.Option, findDeepFunc)));
		}
		
		readonly List<EffectOptionData> mList = new List<EffectOptionData>();
		/// <summary>
		/// Each read wraps the same list in a new read-only view.
		/// </summary>
		public ReadOnlyCollection<EffectOptionData> List { get { return mList.AsReadOnly(); } }
	}
}
