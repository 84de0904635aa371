using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// cl_prefectureテーブルの定義
	/// </summary>
	[System.Serializable]
	public sealed class ClPrefectureMst
	{
		/// <summary>
		/// IDを取得する
		/// </summary>
		[SerializeField]
		private uint _id;

		/// <summary>
		/// 都道府県名を取得する
		/// </summary>
		[SerializeField]
		private string _name;

		/// <summary>
		/// 省略形を定義する
		/// </summary>
		[SerializeField]
		private string _nameAbbreviation;

		/// <summary>
		/// Leaves both names null and the ID 0.
		/// </summary>
		public ClPrefectureMst()
		{
		}

		/// <param name="id">Identifier.</param>
		/// <param name="name">Name.</param>
		/// <param name="name_abbreviation">Name abbreviation.</param>
		public ClPrefectureMst(uint id, string name, string name_abbreviation)
		{
			// Names are stored untrimmed. A row without a second or third cell gives null here,
			// and a CRLF file leaves a trailing '\r' on the abbreviation.
			_id = id;
			_name = name;
			_nameAbbreviation = name_abbreviation;
		}

		/// <value>IDを取得する</value>
		public uint Id
		{
			get
			{
				return _id;
			}
		}

		/// <value>都道府県名を取得する</value>
		public string Name
		{
			get
			{
				return _name;
			}
		}

		/// <value>省略形を定義する</value>
		public string NameAbbreviation
		{
			get
			{
				return _nameAbbreviation;
			}
		}

		/// <summary>
		/// 文字列化する
		/// </summary>
		/// <returns>文字列</returns>
		/// <version>Version 0.2.4 2016/07/29 </version>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
