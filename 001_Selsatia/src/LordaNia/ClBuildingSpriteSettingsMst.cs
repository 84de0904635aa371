/*
 * Holds one building's sprite settings: a building id, atlas and sprite names for the placed, icon
 * and placement views, and an X/Y offset, all set once through the constructor and read through
 * getters.
 */
using UnityEngine;
using System;

namespace LordaNia
{
    /// <summary>
    /// 建物スプライト設定情報のデータモデルクラス.
    /// </summary>
    [Serializable]
    public sealed class ClBuildingSpriteSettingsMst
    {
	/// <summary>
	/// Private [SerializeField] fields let Unity serialization populate the record while callers
	/// get read-only access.
	/// </summary>
	[SerializeField]
	uint _buildingId;

	[SerializeField]
	string _atlasName;

	[SerializeField]
	string _spriteName;

	[SerializeField]
	string _iconSpriteName;

	/// <summary>
	/// Stored as float, unlike the integer fields of the table records, so fractional offsets are
	/// kept.
	/// </summary>
	[SerializeField]
	float _ofsXpos;

	[SerializeField]
	float _ofsYpos;

	[SerializeField]
	string _placeAtlasName;

	[SerializeField]
	string _placeSpriteName;

	/// <summary>
	/// Leaves the id and both offsets at 0 and every name field null.
	/// </summary>
	public ClBuildingSpriteSettingsMst()
	{
	}

	/// <summary>
	/// Arguments are stored unchanged, with no check on null or empty names.
	/// </summary>
	public ClBuildingSpriteSettingsMst(uint building_id, string atlas_name, string sprite_name, string icon_sprite_name, float ofs_xpos, float ofs_ypos, string place_atlas_name, string place_sprite_name)
	{
	    _buildingId = building_id;
	    _atlasName = atlas_name;
	    _spriteName = sprite_name;
	    _iconSpriteName = icon_sprite_name;
	    _ofsXpos = ofs_xpos;
	    _ofsYpos = ofs_ypos;
	    _placeAtlasName = place_atlas_name;
	    _placeSpriteName = place_sprite_name;
	}

	/// <summary>
	/// 建物ID
	/// </summary>
	public uint BuildingId
	{
	    get
	    {
		return _buildingId;
	    }
	}

	/// <summary>
	/// アトラス
	/// </summary>
	public string AtlasName
	{
	    get
	    {
		return _atlasName;
	    }
	}

	/// <summary>
	/// スプライト(町)
	/// </summary>
	public string SpriteName
	{
	    get
	    {
		return _spriteName;
	    }
	}

	/// <summary>
	/// スプライト(戦果画面、建物箱一覧暮らす画面、モバガ箱)
	/// </summary>
	public string IconSpriteName
	{
	    get
	    {
		return _iconSpriteName;
	    }
	}

	/// <summary>
	/// オフセットX
	/// </summary>
	public float OfsXpos
	{
	    get
	    {
		return _ofsXpos;
	    }
	}

	/// <summary>
	/// オフセットY
	/// </summary>
	public float OfsYpos
	{
	    get
	    {
		return _ofsYpos;
	    }
	}

	/// <summary>
	/// 設置アトラス
	/// </summary>
	public string PlaceAtlasName
	{
	    get
	    {
		return _placeAtlasName;
	    }
	}

	/// <summary>
	/// 設置スプライト
	/// </summary>
	public string PlaceSpriteName
	{
	    get
	    {
		return _placeSpriteName;
	    }
	}

	/// <summary>
	/// Formats through SelsatiaUtils.ToLogString, like the other master records.
	/// </summary>
	public override string ToString()
	{
	    return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
    }
}
