using System.Collections.Generic;
using SydeRel;
using LordaNia;

namespace Selsatia.Common
{
	using Settings;

	/// <summary>
	/// 実績情報.
	/// </summary>
	public sealed class RecordInfoWithMst
	{

		/// <summary>
		/// データ.
		/// </summary>
		readonly RecordInfo mData;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		public RecordInfoWithMst( RecordInfo data )
		{
			mData = data;
		}

		/// <summary>
		/// 実績タイプを取得します。
		/// </summary>
		public PERSONAL_RECORD_TYPE PersonalRecordType
		{
			// No range check on the cast, so an unknown server value gives an enum value with no
			// named member.
			get { return (PERSONAL_RECORD_TYPE)mData.personal_record_type; }
		}

		/// <summary>
		/// 生データの実績の値を取得します。
		/// </summary>
		public uint BaseValue
		{
			get { return mData.value; }
		}

		/// <summary>
		/// 実績数の倍率を取得します。
		/// </summary>
		public uint Multiple
		{
			get { return mData.multiple; }
		}

		/// <summary>
		/// サーバから受信した整数型及び浮動小数点型の表示値を取得します。
		/// </summary>
		public int IntValue
		{
			// Unchecked cast: a value above int.MaxValue comes out negative.
			get { return (int)mData.value; }
		}

		/// <summary>
		/// サーバから受信した整数型及び浮動小数点型の表示値を取得します。
		/// </summary>
		public float FloatValue
		{
			// Fixed-point value: value 325 with multiple 100 gives 3.25. A multiple of 0 gives
			// Infinity, or NaN when value is also 0.
			get { return ((float)mData.value) / ((float)mData.multiple); }
		}

	}

	/// <summary>
	/// 実績情報を拡張するクラス.
	/// </summary>
	public static class RecordInfoWithMstExtensions
    {
		/// <summary>
		/// 実績タイプで実績情報を取得します。<br />
		/// </summary>
		/// <param name="self"></param>
		/// <param name="personalRecordType"></param>
		/// <returns></returns>
		public static RecordInfoWithMst FindAtPersonalRecordType( this IList<RecordInfoWithMst> self, PERSONAL_RECORD_TYPE personalRecordType )
		{
			// Both OrDefault helpers treat a null result here as no record for the type.
			return self.Find( c => c.PersonalRecordType == personalRecordType );
		}

		/// <summary>
		/// 実績タイプに該当する実績を整数型で取得します。<br />
		/// 実績タイプに該当する実績が無い場合は0を返します。<br />
		/// </summary>
		/// <param name="self"></param>
		/// <param name="personalRecordType"></param>
		/// <returns></returns>
		public static int GetIntValueOrDefault( this IList<RecordInfoWithMst> self, PERSONAL_RECORD_TYPE personalRecordType )
		{
			var record = self.FindAtPersonalRecordType( personalRecordType );
			// A missing record and a stored 0 both read as 0.
			return ( record != null ) ? record.IntValue : 0;
		}

		/// <summary>
		/// 実績タイプに該当する実績を浮動小数点型で取得します。<br />
		/// 実績タイプに該当する実績が無い場合は0を返します。<br />
		/// </summary>
		/// <param name="self"></param>
		/// <param name="personalRecordType"></param>
		/// <returns></returns>
		public static float GetFloatValueOrDefault( this IList<RecordInfoWithMst> self, PERSONAL_RECORD_TYPE personalRecordType )
		{
			var record = self.FindAtPersonalRecordType( personalRecordType );
			return ( record != null ) ? record.FloatValue : 0;
		}
	}
}
