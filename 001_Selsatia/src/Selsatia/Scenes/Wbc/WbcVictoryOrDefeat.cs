/*
 * Holds three result icons and shows only the one matching a match result.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
	/// <summary>
	/// 試合の勝敗アイコンを抱える
	/// </summary>
	public class WbcVictoryOrDefeat : MonoBehaviour
	{
		[SerializeField]
		private SpriteUI mWinSprite;

		[SerializeField]
		private SpriteUI mLoseSprite;

		[SerializeField]
		private SpriteUI mDrawSprite;


		/// <summary>
		/// 勝敗に応じたアイコンを表示する
		/// </summary>
		public void SetSprite( MatchResultType type )
		{
			// All three are hidden first so the object never shows two at once; a value outside
			// the three leaves all of them hidden.
			mWinSprite.Active = false;
			mLoseSprite.Active = false;
			mDrawSprite.Active = false;

			switch ( type )
			{
				case MatchResultType.Win: mWinSprite.Active = true; break;
				case MatchResultType.Lose: mLoseSprite.Active = true; break;
				case MatchResultType.Draw: mDrawSprite.Active = true; break;
			}
		}
	}
}
