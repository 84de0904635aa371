/*
 * A serializable record holding a town character id, the id it evolves into, and a slash-separated
 * text list of the building ids it needs, with two lazily built views of that list.
 */
using System.Linq;
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using System;

namespace LordaNia
{
	[System.Serializable]
	public sealed class ClTownCharaEvolveInfoMst
	{
		[SerializeField]
		private	uint	_townCharaId;
		public uint TownCharaId{ get { return _townCharaId; } }

		[SerializeField]
		private	uint	_nextTownCharaId;
		public uint NextTownCharaId{ get { return _nextTownCharaId; } }

		[SerializeField]
		private	string	_needBuildingIdList;
		public string NeedBuildingIdList{ get { return _needBuildingIdList; } }

		// コンストラクタ定義
		public ClTownCharaEvolveInfoMst(){}
		public ClTownCharaEvolveInfoMst( uint town_chara_id, uint next_town_chara_id, string need_building_id_list )
		{
			_townCharaId	= town_chara_id;
			_nextTownCharaId	= next_town_chara_id;
			_needBuildingIdList	= need_building_id_list;
		}

		// 文字列化(ログ用)
		public override string ToString()
		{
			return SelsatiaUtils.ToLogString(this);
		}

		// 細かいデータ
		// キャラ必要施設ID一覧intで持っておく。
		private uint[] mNeedBuildingIdListInt;
		public uint[] NeedBuildingIdListInt
		{
			get {
				// Built on first read and then cached; the text "3/7" splits into "3" and "7", and
				// each piece is converted by ToUIntOrDefault.
				if( mNeedBuildingIdListInt == null ) mNeedBuildingIdListInt	= NeedBuildingIdList.Split("/").Select(c=>c.ToUIntOrDefault()).ToArray();
				return mNeedBuildingIdListInt;
			}
		}

		// 逆参照マスタ
		private ClBuildingBaseMst[] mNeedBuildingMstList;
		public ClBuildingBaseMst[] NeedBuildingMstList
		{
			get {
				// Each id is looked up in ClBuildingBaseTable on first read and the result is
				// cached, so a later reload of that table does not change this array.
				if( mNeedBuildingMstList == null ) mNeedBuildingMstList	= NeedBuildingIdListInt.Select(c=>ClBuildingBaseTable.Find(c)).ToArray();
				return mNeedBuildingMstList;
			}
		}

	}
}
