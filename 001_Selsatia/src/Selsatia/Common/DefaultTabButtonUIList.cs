using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// One tab button per value of T, each the child of the object named after the value
	/// (SnakeToUpperCamel). A tap reports the tab's value; SetDisp shows which tab is selected.
	/// </summary>
	[Serializable]
	public class DefaultTabButtonUIList<T> : SerializableUIBase
	{
		[SerializeField]
		private GameObject mGameObject;

		private Action<T> mReleasedImpl;

		private readonly Dictionary<T, TabLabelButtonUI> mTabUIList = new Dictionary<T, TabLabelButtonUI>();

		public event Action<T> mReleased
		{
			add
			{
				Init();
				mReleasedImpl += value;
			}
			remove
			{
				Init();
				mReleasedImpl -= value;
			}
		}

		/// <summary>The look the tabs of this list take.</summary>
		protected virtual TabLabelButtonUI.Type ButtonType
		{
			get { return TabLabelButtonUI.Type.DEFAULT; }
		}

		/// <summary>The tab of the type.</summary>
		public TabLabelButtonUI this[T type]
		{
			get
			{
				Init();
				return mTabUIList[type];
			}
		}

		/// <summary>Makes the tabs once.</summary>
		public void Init()
		{
			if (mTabUIList.Count > 0)
			{
				return;
			}
			foreach (T type in Enum.GetValues(typeof(T)))
			{
				var buttonUI = new TabLabelButtonUI(mGameObject, type.SnakeToUpperCamel());
				buttonUI.SetType(ButtonType);
				var tabType = type;
				buttonUI.mReleased += () => mReleasedImpl.Call(tabType);
				mTabUIList.Add(type, buttonUI);
			}
		}

		/// <summary>Shows the tab of the type as selected and the others as not.</summary>
		public void SetDisp(T selectedType)
		{
			Init();
			foreach (var pair in mTabUIList)
			{
				pair.Value.SetIsSelected(pair.Key.Equals(selectedType));
			}
		}
	}
}
