/*
 * Holds one item's master values as a Unity-serializable record whose private fields are exposed
 * only through read-only properties. The full constructor assigns its 21 arguments in field
 * declaration order, so a caller passing values by position must keep that order. Besides the raw
 * values, the record builds a reward frame sprite name from its rarity and formats itself for logs
 * through a shared utility.
 */
namespace LordaNia
{
	using System;
	using UnityEngine;
	
	/// <summary>
	/// SerializeField on each private field lets Unity store and restore the values even though no
	/// property has a setter.
	/// </summary>
	[Serializable]
	public sealed class ClItemMst
	{
		[SerializeField]
		private uint					_itemId;
		
		[SerializeField]
		private string					_itemName;
		
		[SerializeField]
		private string					_itemDetail;
		
		[SerializeField]
		private ITEM_TYPE				_itemType;
		
		[SerializeField]
		private ITEM_EFFECT_TYPE		_itemEffectType;
		
		[SerializeField]
		private ITEM_TARGET_TYPE		_itemTargetType;
		
		[SerializeField]
		private ITEM_EFFECT_RANGE		_itemEffectRange;
		
		[SerializeField]
		private int						_itemEffectRangeNum;
		
		[SerializeField]
		private uint					_maxStackNum;
		
		/// <summary>
		/// The Can values are stored as raw ints, and nothing in this class turns them into
		/// booleans.
		/// </summary>
		[SerializeField]
		private int						_canStack;
		
		[SerializeField]
		private int						_canUseList;
		
		[SerializeField]
		private int						_canSell;
		
		[SerializeField]
		private int						_canUseMulti;
		
		[SerializeField]
		private SELL_POINT_TYPE			_sellPointType;
		
		[SerializeField]
		private uint					_sellNum;
		
		/// <summary>
		/// The effect bounds are stored exactly as given, and nothing here checks that the minimum
		/// does not exceed the maximum.
		/// </summary>
		[SerializeField]
		private uint					_effectMax;
		
		[SerializeField]
		private uint					_effectMin;
		
		[SerializeField]
		private int						_rare;
		
		[SerializeField]
		private string					_atlasName;
		
		[SerializeField]
		private string					_spriteName;

		[SerializeField]
		private int						_sortId;

		/// <summary>
		/// Leaves every field at its default: zero for numbers, null for strings and the zero value
		/// of each enum.
		/// </summary>
		public ClItemMst()
		{ }

		public ClItemMst(uint item_id, string item_name, string item_detail, ITEM_TYPE item_type, ITEM_EFFECT_TYPE item_effect_type, ITEM_TARGET_TYPE item_target_type, ITEM_EFFECT_RANGE item_effect_range, int item_effect_range_num, uint max_stack_num, int can_stack, int can_use_list, int can_sell, int can_use_multi, SELL_POINT_TYPE sell_point_type, uint sell_num, uint effect_max, uint effect_min, int rare, string atlas_name, string sprite_name, int sort_id)
		{
			 _itemId = item_id;
			 _itemName = item_name;
			 _itemDetail = item_detail;
			 _itemType = item_type;
			 _itemEffectType = item_effect_type;
			 _itemTargetType = item_target_type;
			 _itemEffectRange = item_effect_range;
			 _itemEffectRangeNum = item_effect_range_num;
			 _maxStackNum = max_stack_num;
			 _canStack = can_stack;
			 _canUseList = can_use_list;
			 _canSell = can_sell;
			 _canUseMulti = can_use_multi;
			 _sellPointType = sell_point_type;
			 _sellNum = sell_num;
			 _effectMax = effect_max;
			 _effectMin = effect_min;
			 _rare = rare;
			 _atlasName = atlas_name;
			 _spriteName = sprite_name;
			 _sortId = sort_id;
		}

		public uint ItemId
		{
			get { return _itemId; }
		}
	
		public string ItemName
		{
			get { return _itemName; }
		}
	
		public string ItemDetail
		{
			get { return _itemDetail; }
		}
	
		public ITEM_TYPE ItemType
		{
			get { return _itemType; }
		}
	
		public ITEM_EFFECT_TYPE ItemEffectType
		{
			get { return _itemEffectType; }
		}
	
		public ITEM_TARGET_TYPE ItemTargetType
		{
			get { return _itemTargetType; }
		}
	
		public ITEM_EFFECT_RANGE ItemEffectRange
		{
			get { return _itemEffectRange; }
		}
	
		public int ItemEffectRangeNum
		{
			get { return _itemEffectRangeNum; }
		}
	
		public uint MaxStackNum
		{
			get { return _maxStackNum; }
		}
	
		public int CanStack
		{
			get { return _canStack; }
		}
	
		public int CanUseList
		{
			get { return _canUseList; }
		}
	
		public int CanSell
		{
			get { return _canSell; }
		}
	
		public int CanUseMulti
		{
			get { return _canUseMulti; }
		}
	
		public SELL_POINT_TYPE SellPointType
		{
			get { return _sellPointType; }
		}
	
		public uint SellNum
		{
			get { return _sellNum; }
		}
	
		public uint EffectMax
		{
			get { return _effectMax; }
		}
	
		public uint EffectMin
		{
			get { return _effectMin; }
		}
	
		public int Rare
		{
			get { return _rare; }
		}
	
		public string AtlasName
		{
			get { return _atlasName; }
		}
	
		public string SpriteName
		{
			get { return _spriteName; }
		}

		public int SortId
		{
			get { return _sortId; }
		}

		/// <summary>
		/// Hands this instance to SelsatiaUtils.ToLogString, so the log text comes from that
		/// utility and not from this class.
		/// </summary>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
		
		/// <summary>
		/// The name depends on the rarity number alone: Rare 3 gives item_frame_reality_3, and a
		/// negative value keeps its sign, so -1 gives item_frame_reality_-1.
		/// </summary>
		public string RewardFrameSpriteName
		{
			get { return string.Format("item_frame_reality_{0}", Rare); }
		}
	}
}
