/*
 * A serializable record that pairs a town character id with an effect number, each kept in a
 * private serialized field behind a read-only property; the parameterless constructor leaves both
 * at zero.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using System;

namespace LordaNia
{
	[System.Serializable]
	// キャラ別ベットアップ情報
	public sealed class ClTownCharaDraftBetUpMst
	{
		[SerializeField]
		// タウンキャラID
		private uint	_townCharaId;
		public uint TownCharaId{ get { return _townCharaId; } }

		[SerializeField]
		// 効果値
		private uint	_effectNum;
		public uint EffectNum{ get { return _effectNum; } }

		// コンストラクタ定義
		public ClTownCharaDraftBetUpMst(){}
		public ClTownCharaDraftBetUpMst( uint town_chara_id, uint effect_num )
		{
			_townCharaId	= town_chara_id;
			_effectNum	= effect_num;
		}

		// 文字列化(ログ用)
		public override string ToString()
		{
			return SelsatiaUtils.ToLogString(this);
		}
	}
}
