/*
 * Shows one result icon on a given GameObject by changing the sprite name of a SpriteUI wrapped
 * around that object. A result can arrive as a game result type, a match result, a pitcher result
 * or a pair of scores, and each is turned into an icon name from AtlasConst.FrontUI. The SpriteUI
 * is created on first use from mGameObject, so the object must be assigned, by the inspector or a
 * constructor, before any setter runs.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common {
    /// <summary>
    /// 勝敗UI.
    /// </summary>
    [System.Serializable]
    public sealed class WinStarUI :SerializableUIBase {

        [SerializeField]
        private GameObject mGameObject;

        private SpriteUI SpriteUI { get { return mSpriteUI ?? ( mSpriteUI = new SpriteUI( mGameObject ) ); } }
        private SpriteUI mSpriteUI = null;

        public WinStarUI() { }

        public WinStarUI( GameObject gameObject, string name ) :
            this( gameObject.FindGameObjectWithLog( name ) ) {
        }

        public WinStarUI( GameObject gameObject ) {
            this.mGameObject = gameObject;
        }

        public void SetType( GameResultType type ) {
            // The icon name is built from the enum member's name in lower case, so each
            // GameResultType member needs an icon of matching name.
            this.SpriteUI.SetSpriteName( AtlasConst.FrontUI.get_ranking_icon( type.ToString().ToLower() ) );
        }

        public void SetMatchResult( MATCH_RESULT matchResult ) {
            this.SpriteUI.SetSpriteName( AtlasConst.FrontUI.get_ranking_icon( CEnumMatchResult.toLower(matchResult) ) );
        }

        public void SetPitcherResult( PITCHER_RESULT pitcherResult ) {
            
            // NONE hides the icon. Any other value shows it again first, and a value with no case
            // below keeps whatever sprite it had before.
            if( pitcherResult == PITCHER_RESULT.NONE ) {
                this.SpriteUI.SetActive( false );
                return;
            }
            
            this.SpriteUI.SetActive( true );

            switch( pitcherResult ) {
                case PITCHER_RESULT.WIN:
                case PITCHER_RESULT.SAVE:
                    this.SpriteUI.SetSpriteName( AtlasConst.FrontUI.ranking_icon_win );
                    break;
                case PITCHER_RESULT.LOSE:
                    this.SpriteUI.SetSpriteName( AtlasConst.FrontUI.ranking_icon_lose );
                    break;
            }
        }

        /// <summary>
        /// 勝敗をセット.
        /// </summary>
        public void SetScore( int myScore, int yourScore ) {
            this.SetType( SelsatiaUtils.GetGameResultType( myScore, yourScore ) );
        }

        /// <summary>
        /// In the default unchecked context, a score above int.MaxValue wraps to a negative number
        /// before the two scores are compared.
        /// </summary>
        public void SetScore( uint myScore, uint yourScore ) {
            this.SetScore( (int)myScore, (int)yourScore );
        }

        /// <summary>
        /// Set active.
        /// </summary>
        public void SetActive( bool isActive ) {
            this.mGameObject.SetActive( isActive );
        }
    }
}
