/*
 * Shows win, lose and draw counts as two-digit sprite numbers inside a result animation. Set picks
 * a number sprite for each digit, then binds the nine sprites to the animation's named objects,
 * choosing the normal or small object names by Type. DigestGameResultUI gives one animation to
 * both a Normal and a Small instance. The Normal one hides itself when the animation's text event
 * fires, while the Small one starts hidden and becomes visible on that event, so the display
 * switches from large to small numbers. Enable and Disable change only alpha.
 */
namespace Selsatia.Common
{
    using SydeRel;
    using UnityEngine;

    public class DigestGameResultEffectUI : CachableMonoBehaviour
    {
        #region enum

        /// <summary>
        /// Selects which set of number sprites and which animation object names Set uses.
        /// </summary>
        public enum Type
        {
            Normal,
            Small,
        }
        #endregion

        #region attribute

        /// <summary>
        /// Fields ending in _1 hold the tens digit and fields ending in _2 the ones digit, for each
        /// of win, lose and draw.
        /// </summary>
        [SerializeField]
        [Label("勝二桁目")]
        SpriteUI mWin_1 = null;

        [SerializeField]
        [Label("勝一桁目")]
        SpriteUI mWin_2 = null;

        [SerializeField]
        [Label("勝画像")]
        SpriteUI mWinSprite = null;


        [SerializeField]
        [Label("負二桁目")]
        SpriteUI mLose_1 = null;

        [SerializeField]
        [Label("負一桁目")]
        SpriteUI mLose_2 = null;

        [SerializeField]
        [Label("負画像")]
        SpriteUI mLoseSprite = null;

        [SerializeField]
        [Label("分二桁目")]
        SpriteUI mDraw_1 = null;

        [SerializeField]
        [Label("分一桁目")]
        SpriteUI mDraw_2 = null;

        [SerializeField]
        [Label("分画像")]
        SpriteUI mDrawSprite = null;

        #endregion

        /// <summary>
        /// Shows all nine sprites by setting their alpha to 1. Active state is not changed, so this
        /// works purely as a visibility toggle.
        /// </summary>
        public void Enable()
        {
            mWin_1.SetAlphaIfNotNull(1f);
            mWin_2.SetAlphaIfNotNull(1f);
            mWinSprite.SetAlphaIfNotNull(1f);

            mLose_1.SetAlphaIfNotNull(1f);
            mLose_2.SetAlphaIfNotNull(1f);
            mLoseSprite.SetAlphaIfNotNull(1f);

            mDraw_1.SetAlphaIfNotNull(1f);
            mDraw_2.SetAlphaIfNotNull(1f);
            mDrawSprite.SetAlphaIfNotNull(1f);
        }

        public void Disable()
        {
            mWin_1.SetAlphaIfNotNull(0f);
            mWin_2.SetAlphaIfNotNull(0f);
            mWinSprite.SetAlphaIfNotNull(0f);

            mLose_1.SetAlphaIfNotNull(0f);
            mLose_2.SetAlphaIfNotNull(0f);
            mLoseSprite.SetAlphaIfNotNull(0f);

            mDraw_1.SetAlphaIfNotNull(0f);
            mDraw_2.SetAlphaIfNotNull(0f);
            mDrawSprite.SetAlphaIfNotNull(0f);
        }

        /// <summary>
        /// Splits each count into digits: the tens place is the integer part of count / 10 and the
        /// ones place is count % 10. For win = 12 the tens sprite shows 1 and the ones sprite shows
        /// 2. For win = 7 the tens value is 0, which GetNumberSpriteName turns into an empty name,
        /// so no leading zero appears.
        /// </summary>
        public void Set(DigestGameResult digestGameResult, Type type, int win, int lose, int draw)
        {
            mWin_1.SetSpriteName(GetNumberSpriteName(type, (int)(win / 10.0f), 1));
            mWin_2.SetSpriteName(GetNumberSpriteName(type, win % 10, 0));

            mLose_1.SetSpriteName(GetNumberSpriteName(type, (int)(lose / 10.0f), 1));
            mLose_2.SetSpriteName(GetNumberSpriteName(type, lose % 10, 0));

            mDraw_1.SetSpriteName(GetNumberSpriteName(type, (int)(draw / 10.0f), 1));
            mDraw_2.SetSpriteName(GetNumberSpriteName(type, draw % 10, 0));

            // Normal binds the sprites to the large-number object names and hides its own sprites
            // once the text event fires.
            if (type == Type.Normal)
            {
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_WIN_NUMBER_1, mWin_1);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_WIN_NUMBER_2, mWin_2);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_WIN, mWinSprite);

                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_LOSE_NUMBER_1, mLose_1);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_LOSE_NUMBER_2, mLose_2);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_LOSE, mLoseSprite);

                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_EVEN_NUMBER_1, mDraw_1);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_EVEN_NUMBER_2, mDraw_2);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_EVEN, mDrawSprite);

                // The handler is added on each Set call and hides all nine sprites of this
                // instance.
                digestGameResult.mTextEventOnce += () =>
                {
                    // 小が可視化したタイミングでがかの試合結果を非表示にする
                    Disable();
                };
            }

            else
            {
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_WIN_SMALL_NUMBER_1, mWin_1);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_WIN_SMALL_NUMBER_2, mWin_2);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_SMALL_WIN, mWinSprite);

                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_LOSE_SMALL_NUMBER_1, mLose_1);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_LOSE_SMALL_NUMBER_2, mLose_2);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_SMALL_LOSE, mLoseSprite);

                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_EVEN_SMALL_NUMBER_1, mDraw_1);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_EVEN_SMALL_NUMBER_2, mDraw_2);
                digestGameResult.SetProgramObjectConstructor(DigestGameResult.INSTANCE_NAME_SMALL_EVEN, mDrawSprite);

                digestGameResult.mTextEventOnce += () =>
                {
                    Enable();
                };

                // The small numbers start invisible and are shown by the text event handler above,
                // at the same point where the Normal instance hides itself.
                Disable();
            }
        }

        /// <summary>
        /// Maps one digit value to a sprite name from the normal or small set. digit is 1 for the
        /// tens place and 0 for the ones place. A zero in the ones place still gives the 0 sprite,
        /// so a count of 0 shows a single 0. Values outside 0 to 9 give an empty name, so a count
        /// of 100 or more loses its tens sprite. Negative counts get empty names in both places,
        /// because their remainder is negative.
        /// </summary>
        string GetNumberSpriteName(Type type, int count, int digit)
        {
            var isNormal = type == Type.Normal;

            switch (count)
            {
                case 0:
                    return
                        digit == 1
                        ? string.Empty
                        : isNormal
                        ? AtlasConst.FrontUI.game_result_number_0
                        : AtlasConst.FrontUI.game_result_small_number_0
                        ;

                case 1:
                    return
                       isNormal
                        ? AtlasConst.FrontUI.game_result_number_1
                        : AtlasConst.FrontUI.game_result_small_number_1
                        ;

                case 2:
                    return
                      isNormal
                        ? AtlasConst.FrontUI.game_result_number_2
                        : AtlasConst.FrontUI.game_result_small_number_2
                        ;

                case 3:
                    return
                      isNormal
                        ? AtlasConst.FrontUI.game_result_number_3
                        : AtlasConst.FrontUI.game_result_small_number_3
                        ;

                case 4:
                    return
                       isNormal
                        ? AtlasConst.FrontUI.game_result_number_4
                        : AtlasConst.FrontUI.game_result_small_number_4
                        ;

                case 5:
                    return
                       isNormal
                        ? AtlasConst.FrontUI.game_result_number_5
                        : AtlasConst.FrontUI.game_result_small_number_5
                        ;

                case 6:
                    return
                        isNormal
                        ? AtlasConst.FrontUI.game_result_number_6
                        : AtlasConst.FrontUI.game_result_small_number_6
                        ;

                case 7:
                    return
                        isNormal
                        ? AtlasConst.FrontUI.game_result_number_7
                        : AtlasConst.FrontUI.game_result_small_number_7
                        ;

                case 8:
                    return
                       isNormal
                        ? AtlasConst.FrontUI.game_result_number_8
                        : AtlasConst.FrontUI.game_result_small_number_8
                        ;

                case 9:
                    return
                        isNormal
                        ? AtlasConst.FrontUI.game_result_number_9
                        : AtlasConst.FrontUI.game_result_small_number_9
                        ;


                // Reached for values outside 0 to 9, for example a tens value of 10 when the count
                // is 100.
                default:
                    return string.Empty;
            }
        }
    }
}
