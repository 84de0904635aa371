/*
 * Holds the item table as a list of rows, one DBItemsData per item, each extending DBTableData.
 * Each row carries catalog fields: name, description, price and sale flags, restore settings,
 * stamina values, stock and pack limits, a sprite name and a list of monthly item IDs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using TCPLib.Serialize;

namespace DB
{
	//============================================================================
	/// <summary>
	/// アイテムのテーブル
	/// </summary>
	//============================================================================
	public class DBItems
	{
		//データ
		public List<DBItemsData> dataTable;
		
		/// <summary>
		/// 取得するデータ
		/// </summary>
		public class DBItemsData :DBTableData
		{
            /// <summary>
            /// Stored as uint, while getMonthlyItemID holds int values, so comparing the two needs
            /// a cast.
            /// </summary>
            public uint itemID;
            public string itemName;
            public string description;
            /// <summary>
            /// Wrapped in CSharpUtil.Enum, while restoreType and itemTarget below are plain enum
            /// fields.
            /// </summary>
            public CSharpUtil.Enum<ITEM_TYPE> itemType;
            public float price;
            public bool isSale;
            public uint characterID;
            public TownConstdata.RESTORE_TYPE restoreType;
            public float restore;
            public uint restoreNum;
			public ITEM_TARGET_TYPE itemTarget;
            /// <summary>
            /// Wrapped like itemType.
            /// </summary>
            public CSharpUtil.Enum<CHARA_GRADE> setGrade;
            public int sugorokuStamina;
            public int pitcherStamina;
            public bool isInfiniteUse;
            public bool isMainUIShow;
            public int maxStock;
            public bool isSalePackSale;
            public int maxPacks;
            public string spriteName;
            public List<int> getMonthlyItemID;
        }
    }
}
