using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{

	/// <summary>
	/// Scrollable server list. mReleased fires with the server of the pressed row.
	/// </summary>
	public class SelectServerScrollUI : CachableMonoBehaviour
	{
		//==================================================
		/*
		 * inspector field
		 */
		//==================================================
		[SerializeField] private ScrollUI mScrollUI = default(ScrollUI);

		/// <summary>
		/// This is a plain delegate field, not an event, so an assignment elsewhere would drop
		/// listeners added with +=.
		/// </summary>
		public Action<SERVER_TYPE> mReleased;

		//==================================================
		/*
		 * inner class
		 */
		//==================================================
		private sealed class Data
		{
			/// <summary>
			/// Every row gets a release handler, NONE rows included, so a NONE row that can be
			/// pressed reports LOCAL.
			/// </summary>
			public readonly SelectServerScrollItemUI.Type mButtonType;
			public readonly SERVER_TYPE mServerType;

			public Data(SelectServerScrollItemUI.Type buttonType, SERVER_TYPE serverType)
			{
				mButtonType = buttonType;
				mServerType = serverType;
			}
		}

		/// <summary>
		/// This concrete subclass lets Unity serialize the generic scroll type in the inspector.
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<SelectServerScrollItemUI>
		{
			//nothing
		}

		//==================================================
		/*
		 * private field
		 */
		//==================================================
		private static readonly Data[] mList = new Data[]
		{
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.LOCAL2),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.LOCAL3),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.HITOMI),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.HIDENORI10),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.HIDENORI11),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.KITAMURA_TEST3),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.KITAMURA_TEST2),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.MAKIHARA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.HORIUCHI),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.SUWA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.YOSHIKAWA),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.NAGATSUKA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.YOSHIDA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.HARIGAI),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.SUZUKI),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.FUJIOKA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.KUROI),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.OGASAWARA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.ASAKUMA),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.DEV22),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.DEV23),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.DEV24),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.DEV25),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.HIDENORI9),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.TSUZUKI),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.KITAMURA_TEST),
		};

		//==================================================
		/*
		 * unity event
		 */
		//==================================================
		private void Awake()
		{
			// The item index maps one-to-one onto mList, so the limit below must stay
			// mList.Length; a higher limit would read past the array.
			mScrollUI.mInitializedItem = (value) =>
			{
				var ui = value.mValue;
				var data = mList[value.mIndex];
				var buttonType = data.mButtonType;
				var serverType = data.mServerType;
				// serverType is a fresh local on each call, so each button reports its own server.
				ui.mReleased += () => mReleased.Call(serverType);
				ui.SetType(buttonType);
				ui.SetText($"{serverType}");
			};

			// mInitializedItem is assigned first so it is in place when ClearAndCreate builds the
			// rows.
			mScrollUI.SetLimitSafe(mList.Length);
			mScrollUI.ClearAndCreate();
		}
	}
}
