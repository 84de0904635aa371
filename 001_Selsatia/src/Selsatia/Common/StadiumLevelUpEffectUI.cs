/*
 * Plays the stadium level-up effect: a smoke animation and a level-up animation, both held by one
 * scene instance and driven through static methods. Create loads the two animations in parallel,
 * once. When both loads finish, it wires the smoke animation's events: its stadium-change point
 * fires the one-shot mChangeStadiumOnce handlers, and its telop point starts the level-up
 * animation, which hides itself when it ends. Awake must have run before any static call, because
 * every static method goes through mInstance.
 */
using System;
using SydeRel;
using UnityEngine;
using Selsatia.Common.Settings;

namespace Selsatia.Common {
    [DisallowMultipleComponent]
    public sealed class StadiumLevelUpEffectUI : CachableMonoBehaviour {
        [SerializeField]
        private Town_Stadium_Evolve_Effect mSmokeLwf;

        [SerializeField]
        private Town_Stadium_LevelUp mLevelUpLwf;

        private static StadiumLevelUpEffectUI mInstance = null;
        /// <summary>
        /// Both one-shot events are reset to an empty delegate after they fire, so each handler
        /// runs for one play only and must be added again for the next play.
        /// </summary>
        public static event Action mChangeStadiumOnce = () => { };
        public static event Action mOpenDialogOnce = () => { };

        private bool IsInit;

        void Awake() {
            mInstance = this;
        }

        public static void Create(Action onCreated = null) {
            if (mInstance.IsInit) {
                onCreated.Call();
                return;
            }

            // IsInit is set before the loads finish, so a second Create made while loading calls
            // onCreated at once.
            mInstance.IsInit = true;
            var task = new MultiTask();

            task.Add((Action OnEnded) => {
                mInstance.mLevelUpLwf.Load(OnEnded);
            });
            task.Add((Action OnEnded) => {
                mInstance.mSmokeLwf.Load(OnEnded);
            });

            task.Play(() => {
                mInstance.mSmokeLwf.mStadiumChangeEvent += () => { mChangeStadiumOnce.Call(); mChangeStadiumOnce = () => { }; };
                mInstance.mSmokeLwf.mLevelUpTelopEvent += () => { PlayStartLevelUp(); };
                mInstance.mLevelUpLwf.mEndEvent += () => { mInstance.mLevelUpLwf.SetActive(false); };
                mInstance.mLevelUpLwf.SetActive(false);
                onCreated.Call();
            });
        }

        public static void PlayStartSmoke() {
            mInstance.mSmokeLwf.LabelStart();
        }

        public static void PlayStartLevelUp() {
            // The dialog handlers fire after StadiumLevelUpDialogWaitTime, counted from the start
            // of the level-up animation rather than from its end.
            CoroutineUtils.CallWaitForSeconds(StadiumLevelUpSettings.StadiumLevelUpDialogWaitTime, () => { mOpenDialogOnce.Call(); mOpenDialogOnce = () => { }; });
            SoundManager.PlaySe(JINGLE_TYPE.TOWN_STADIUM_LEVEL_UP);
            mInstance.mLevelUpLwf.SetActive(true);
            mInstance.mLevelUpLwf.Play();
        }

        public static void PlayEnd() {
            mInstance.mSmokeLwf.LabelEnd();
            mInstance.mLevelUpLwf.LabelEnd();
        }

        void OnDestroy() {
            mLevelUpLwf.Dispose();
            mSmokeLwf.Dispose();
            mLevelUpLwf = null;
            mSmokeLwf = null;
        }

        public static void Dispose() {}
    }
}
