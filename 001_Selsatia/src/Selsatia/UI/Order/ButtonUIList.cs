/*
 * Groups the exchange, batter and pitcher buttons of the order screen. Init fills the internal
 * list that the mCanRelease event forwards to, and sets the tabs' type. The setters switch the
 * exchange button on and off and make the batter and pitcher tabs exclusive.
 */
using Selsatia.Common;
using Selsatia.Manager;
using Selsatia.Utility;
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Selsatia.UI.Order
{
	public class ButtonUIList : MonoBehaviour
	{
		#region References

		[SerializeField]
		private ButtonUI mExchangeButton = null;
		[SerializeField]
		private SpriteUI mExchangeAdditive = null;
		[SerializeField]
		private TabLabelButtonUI mBatterButton = null;
		[SerializeField]
		private TabLabelButtonUI mPitcherButton = null;

		#endregion

		#region Fields
		private readonly List<IButtonEvent> mList = new List<IButtonEvent>();

		#endregion

		#region Public Events
		/// <summary>
		/// Adds the handler to each button already in mList at subscribe time, so subscribing
		/// before Init reaches no button.
		/// </summary>
		public event Func<bool> mCanRelease
		{
			add
			{
				foreach (var button in mList)
				{
					button.mCanRelease += value;
				}
			}
			remove
			{
				foreach (var button in mList)
				{
					button.mCanRelease -= value;
				}
			}
		}

		#endregion

		#region Public Properteis
		public ButtonUI ExchangeButtonUI
		{
			get
			{
				return mExchangeButton;
			}
		}

		public TabLabelButtonUI BatterButtonUI
		{
			get
			{
				return mBatterButton;
			}
		}

		public TabLabelButtonUI PitcherButtonUI
		{
			get
			{
				return mPitcherButton;
			}
		}
		#endregion

		#region Public Methods
		public void Init()
		{
			// Each call appends the buttons again, so a second Init makes later handlers attach
			// twice to each button.
			mList.Add(mExchangeButton);
			mList.Add(mPitcherButton);
			mList.Add(mBatterButton);

			BatterButtonUI.SetType(TabLabelButtonUI.Type.DEFAULT);
			PitcherButtonUI.SetType(TabLabelButtonUI.Type.DEFAULT);
		}

		public void SetExchangeButtonEnable(bool isEnable)
		{
			ExchangeButtonUI.Enable = isEnable;
			ExchangeButtonUI.SetGrayout(!isEnable);
			// The additive sprite is shown only while the exchange button is enabled.
			mExchangeAdditive.SetActiveIfNotNull(isEnable);
		}

		public void SetCategoryButton(bool isBatter)
		{
			// Exactly one of the two tabs is selected after this call.
			BatterButtonUI.SetIsSelected(isBatter);
			PitcherButtonUI.SetIsSelected(!isBatter);
		}
		#endregion
	}
}
