/*
 * Exposes the sugoroku sound choices as static read-only properties backed by one asset loaded
 * from Resources at "SugorokuSoundSettings". The static constructor runs once, on the first access
 * to any member, and stores the loaded object in _instance. Every getter then forwards to the
 * same-named member of that object. The values fall into BGM_TYPE, SE_TYPE and JINGLE_TYPE groups,
 * and each group is headed by a TITLE_ bool. Nothing is cached per property, so each read goes
 * back to the asset.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
    /// <summary>
    /// すごろくSEデータ
    /// </summary>
    public static class SugorokuSoundSettings
    {
        private static readonly _SugorokuSoundSettings _instance;

        static SugorokuSoundSettings()
        {
            // Resources.Load returns null when no asset of this type exists at the path, and the
            // class keeps that null. Every property below would then throw NullReferenceException
            // when read, not here.
            _instance = Resources.Load<_SugorokuSoundSettings>("SugorokuSoundSettings");
        }

        public static bool TITLE_BGM { get { return _instance.TITLE_BGM; } }
        public static BGM_TYPE DefaultBGM { get { return _instance.DefaultBGM; } }
        public static BGM_TYPE FeverBGM { get { return _instance.FeverBGM; } }

        public static bool TITLE_SE { get { return _instance.TITLE_SE; } }
        public static SE_TYPE WalkSE { get { return _instance.WalkSE; } }
        public static SE_TYPE PanelSE { get { return _instance.PanelSE; } }
        public static SE_TYPE NonePanelSE { get { return _instance.NonePanelSE; } }
        public static SE_TYPE SelectSE { get { return _instance.SelectSE; } }
        public static SE_TYPE EventStartSE { get { return _instance.EventStartSE; } }
        public static SE_TYPE AddFeverSE { get { return _instance.AddFeverSE; } }
        public static SE_TYPE ResetFever { get { return _instance.ResetFever; } }
        public static SE_TYPE ParamUpSE { get { return _instance.ParamUpSE; } }
        public static SE_TYPE LevelUpSE { get { return _instance.LevelUpSE; } }
        public static SE_TYPE ParamDownSE { get { return _instance.ParamDownSE; } }
        public static SE_TYPE ShineSE { get { return _instance.ShineSE; } }
        public static SE_TYPE MapExchangeUp { get { return _instance.MapExchangeUp; } }
        public static SE_TYPE MapExchangeDown { get { return _instance.MapExchangeDown; } }
        public static SE_TYPE ThrowSE { get { return _instance.ThrowSE; } }
        public static SE_TYPE DamageSE { get { return _instance.DamageSE; } }
        public static SE_TYPE FlashSE { get { return _instance.FlashSE; } }

        public static SE_TYPE PanelEffectSE { get { return _instance.PanelEffectSE; } }
        public static SE_TYPE PanelEffectUpSE { get { return _instance.PanelEffectUpSE; } }

        public static SE_TYPE RoadFade { get { return _instance.RoadFade; } }

        public static bool TITLE_JINGLE { get { return _instance.TITLE_JINGLE; } }
        /// <summary>
        /// Game start, result and several other entries are typed as JINGLE_TYPE, not SE_TYPE, even
        /// though some of their names end in SE. A caller must pass them to whatever accepts the
        /// jingle enum.
        /// </summary>
        public static JINGLE_TYPE GameStartSE { get { return _instance.GameStartSE; } }
        public static JINGLE_TYPE ResultFailed { get { return _instance.ResultFailed; } }
        public static JINGLE_TYPE ResultSuccessSE { get { return _instance.ResultSuccessSE; } }
        public static JINGLE_TYPE ResultGoodSE { get { return _instance.ResultGoodSE; } }
        public static JINGLE_TYPE ResultGreatSE { get { return _instance.ResultGreatSE; } }
        public static JINGLE_TYPE FeverSE { get { return _instance.FeverSE; } }
        public static JINGLE_TYPE RankUpSE { get { return _instance.RankUpSE; } }
        public static JINGLE_TYPE ParamMaxSE { get { return _instance.ParamMaxSE; } }
        public static JINGLE_TYPE UseItemSE { get { return _instance.UseItemSE; } }
    }
}
