/*
 * Keeps a list of parameter displays cloned from a template and parented under this object. Init
 * hides the template and empties the list, and Create replaces every clone with count new hidden
 * ones. The index-based setters each forward to one clone, so an index must lie below the count
 * last passed to Create.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 建設中、効果を受ける建物ごとに出すパラメータ表示の一覧 (テンプレートから複製する)
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class RangeEffectUI : CachableMonoBehaviour
	{
		[SerializeField, Label("パラメータ表示のテンプレート")]
		private RangeEffectParamUI mTemplate;

		private readonly List<RangeEffectParamUI> mList = new List<RangeEffectParamUI>();

		public void Init()
		{
			// The template itself is hidden, so only its clones are seen.
			mTemplate.SetActive(false);
			Clear();
		}

		/// <summary>count 個の表示を作り直す (どれも非表示で始まる)</summary>
		public void Create(int count, Action onCreated = null)
		{
			// Old clones are destroyed before new ones are made, so calling Create twice never
			// leaves extra displays.
			Clear();
			for (int i = 0; i < count; i++)
			{
				var ui = GameObjectUtils.Instantiate(mTemplate.gameObject).GetComponent<RangeEffectParamUI>();
				ui.gameObject.SafeSetParent(gameObject);
				ui.SetActive(false);
				mList.Add(ui);
			}
			onCreated.Call();
		}

		public void SetActive(int index, bool isActive)
		{
			mList[index].SetActive(isActive);
		}

		public void SetDisp(int index, RangeEffectParamUIData data)
		{
			mList[index].SetDisp(data);
		}

		public void RevertToDefault(int index)
		{
			mList[index].RevertToDefault();
		}

		public void SetLocalPosition(int index, Vector3 pos)
		{
			mList[index].SetLocalPosition(pos);
		}

		private void Clear()
		{
			mList.ForEach(c => Destroy(c.gameObject));
			mList.Clear();
		}
	}
}
