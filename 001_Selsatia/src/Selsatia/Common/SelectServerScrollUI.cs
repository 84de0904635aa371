/*
 * Scrolling list of server buttons built from the static mList table. Awake installs the per-item
 * callback first, then sizes the list to mList.Length and creates the items, so each item is set
 * up as it is made. The callback looks up mList by item index, labels the button with the enum
 * name, applies the button type and makes the button's release raise mReleased with that server
 * type.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{

	public class SelectServerScrollUI : CachableMonoBehaviour
	{
		//==================================================
		/*
		 * inspector field
		 */
		//==================================================
		[SerializeField] private ScrollUI mScrollUI = default(ScrollUI);

		/// <summary>
		/// A plain delegate field rather than an event; subscribers add handlers with += and it is
		/// raised through Call.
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
			/// The type passed to SetType on the button: NORMAL for server entries, NONE for the
			/// entries between the groups.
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
		/// A concrete, Serializable subclass of the generic MultilineScrollUI, which gives the
		/// inspector a closed type to store in mScrollUI.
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
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.TEST),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.TEST_PL),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.TEST_PG),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.ARAUMI),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.SHIMIKEN),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.KATOU_S),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.TEST_BRIDAFEN),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.BRIDAFEN_VM),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_OBT),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_HAND_1),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_HAND_2),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_HAND_3),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_HAND_4),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_BRIDAFEN_1),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_BRIDAFEN_2),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_BRIDAFEN_3),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_BRIDAFEN_4),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_1),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_2),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_3),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_4),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_5),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_6),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_7),

			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),
			new Data(SelectServerScrollItemUI.Type.NONE, SERVER_TYPE.LOCAL),

			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_QA_8),
			new Data(SelectServerScrollItemUI.Type.NORMAL, SERVER_TYPE.STAGING_APPLE),
		};

		//==================================================
		/*
		 * unity event
		 */
		//==================================================
		private void Awake()
		{
			// Set before ClearAndCreate runs, so the items it creates get configured.
			mScrollUI.mInitializedItem = (value) =>
			{
				var ui = value.mValue;
				// The item index maps straight onto mList. Of its 39 entries, index 0 is a NORMAL
				// LOCAL button and index 4 is the first NONE entry, which still carries LOCAL.
				var data = mList[value.mIndex];
				var buttonType = data.mButtonType;
				var serverType = data.mServerType;
				// Each item captures its own serverType. The release handler is added whatever the
				// button type, so a NONE entry that fires reports LOCAL.
				ui.mReleased += () => mReleased.Call(serverType);
				ui.SetType(buttonType);
				// The text is the enum member name, e.g. LOCAL or STAGING_QA_1.
				ui.SetText($"{serverType}");
			};

			// The item count follows mList.Length, so adding a server only means adding a table
			// entry.
			mScrollUI.SetLimitSafe(mList.Length);
			mScrollUI.ClearAndCreate();
		}
	}
}
