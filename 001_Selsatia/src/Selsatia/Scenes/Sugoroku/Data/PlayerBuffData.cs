using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// プレイヤーのデータ
	/// </summary>
	public class PlayerBuffData
	{
		/// <summary>
		/// パラメーター増加バフ
		/// </summary>
		private Dictionary<PARAM_TYPE, int> mAddParamBuff;

		public PlayerBuffData()
		{
			mAddParamBuff = new Dictionary<PARAM_TYPE, int>();
		}

		#region 交換系メソッド
		/// <summary>
		/// パラメーター増加バフの指定パラメータの増加バフを追加します
		/// </summary>
		/// <param name="paramType">パラメーターの種類</param>
		/// <param name="buff">増加する値</param>
		public int AddParamBuff( PARAM_TYPE paramType, int buff )
		{
			// The key gets a starting 0 before the += below. buff may be negative, and the total
			// is not clamped.
			mAddParamBuff.SafeAdd( paramType, 0 );
			mAddParamBuff[paramType] += buff;

			// Returns the running total for the type, not just the amount added.
			return GetParamBuff (paramType);
		}

		/// <summary>
		/// パラメータ増加バフを返します
		/// </summary>
		/// <returns>The parameter buff.</returns>
		/// <param name="paramType">Param type.</param>
		public int GetParamBuff(PARAM_TYPE paramType)
		{
			// Types never buffed read as 0.
			return mAddParamBuff.GetOrDefault (paramType, 0);
		}
		#endregion

		/// <summary>
		/// クリアを行います
		/// </summary>
		public void Clear()
		{
			mAddParamBuff.Clear ();
		}
	}
}
