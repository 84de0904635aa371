/*
 * Converts a server WbcTeamInfo into team data types. Only the name, color and logo are carried
 * over, and every other field gets zero or an empty string.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Manager;
using Selsatia.Data;

namespace Selsatia.Common
{
	/// <summary>
	/// サーバ用WbcTeamInfoを拡張するためのクラス
	/// </summary>
	public static class WbcTeamInfoExtensions
	{
		#region メソッド
		
		/// <summary>
		/// 新規球団データに変更
		/// </summary>
		/// <param name="self">Self.</param>
		public static NewTeamData ToNewTeamData(this WbcTeamInfo self)
		{
			// とりあえず初期値を入れておく。球団データを使用していないので表示されることはない
			return new NewTeamData(0, 0, self.team_name, self.team_color, self.team_logo, 0, 0, 0, 0, string.Empty, 0);
		}
		
		public static NewTeamDataWithMst ToNewTeamDataWithMst(this WbcTeamInfo self)
		{
			// Builds the plain NewTeamData first, then wraps it.
			return new NewTeamDataWithMst(self.ToNewTeamData());
		}
		
		#endregion
	}
}
