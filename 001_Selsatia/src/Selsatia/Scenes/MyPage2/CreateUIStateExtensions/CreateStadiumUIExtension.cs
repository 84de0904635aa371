/*
 * Animates the stadium level gauge. Each stadium info update adds these steps to one queue: fill
 * the old level's bar from the old exp, fill each skipped level in full, fill the new level from
 * its start, then raise mUpgradeStadium. mBeforeLevelList keeps the old level of each pending
 * update. Tapping the level UI during playback stops the gauge, clears the queue, sets the gauge
 * to the current value and raises the upgrade from the earliest recorded level.
 */
using System.Collections.Generic;
using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Const;
using UnityEngine;
using Selsatia.Data;
using Selsatia.Manager;
using GameData;
using System;
using SydeRel;
using System.Linq;
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateStadiumUIExtension : CreateUIStateExtension
    {
        readonly SingleTask mTask = new SingleTask();
        /// <summary>
        /// One entry is added per update; the last task of each update removes one entry with
        /// Dequeue.
        /// </summary>
        readonly List<uint> mBeforeLevelList = new List<uint>();

        BuildingExpData OldExpData { get { return StadiumInfo.OldExpData; } }
        BuildingExpData ExpData { get { return StadiumInfo.ExpData; } }
        System.Collections.ObjectModel.ReadOnlyCollection<BuildingExpData> ExpTable { get { return StadiumInfo.ExpTable; } }

        protected override void OnBegin()
        {
            InitStadiumLevelUI();
            That.StadiumLevelUI.mReleased += SkipStadiumEffect;

            EventManager.mUpdateStadiumInfo += OnUpdateStadiumInfo;
        }

        void SkipStadiumEffect()
        {
            // A skip works only while the gauge is playing.
            if (That.StadiumLevelUI.IsPlay == false) return;

            That.StadiumLevelUI.Stop();
            mTask.RemoveAll();

            InitStadiumLevelUI();

            // Uses the earliest recorded level, or 0 when none is recorded; no upgrade is raised
            // if it equals the current level.
            uint oldLevel = mBeforeLevelList.Count > 0 ? mBeforeLevelList.First() : 0;
            mBeforeLevelList.Clear();

            if (oldLevel == StadiumInfo.Level) return;

            EventManager.mUpgradeStadium.Call(oldLevel, StadiumInfo.Level);
        }

        void InitStadiumLevelUI()
        {
            var level = ExpData.Level;
            var exp = ExpData.Exp - ExpData.StartExp;
            var totalNeedExp = ExpData.TotalNeedExp - ExpData.StartExp;

            // Gauge fraction within the level. For example, exp 150, start 100 and total 300 give
            // 50 / 200 = 0.25; a zero part gives 0 instead of dividing.
            var value = exp == 0 || totalNeedExp == 0 ? 0 : (float)exp / (float)totalNeedExp;

            That.StadiumLevelUI.UpdateUI(level, value, level == MngMyTownData.StadiumInfo.LevelMax);
        }

        void OnUpdateStadiumInfo()
        {
            uint oldLevel = OldExpData.Level;
            uint afterLevel = ExpData.Level;

            mBeforeLevelList.Add(oldLevel);

            AddPlayStartTask(OldExpData.Level, OldExpData.Exp, ExpData.Exp, OldExpData.StartExp, OldExpData.TotalNeedExp);

            // Counts the fully skipped levels: old 2 and new 5 give 2 (levels 3 and 4), and the
            // same level gives Max(0, -1) = 0.
            uint nextLevels = (uint)Mathf.Max(0, (long)((ulong)ExpData.Level - (ulong)OldExpData.Level - 1));
            for (uint i = 0; i < nextLevels; ++i)
            {
                AddPlayStartTask(OldExpData.Level + i + 1);
            }

            if (OldExpData.Level != ExpData.Level)
            {
                // The new level's fill and the upgrade event are queued only when the level
                // changed.
                AddPlayStartTask(ExpData.Level, ExpData.StartExp, ExpData.Exp, ExpData.StartExp, ExpData.TotalNeedExp);

                mTask.Add((OnEnded) =>
                {
                    EventManager.mUpgradeStadium.Call(oldLevel, afterLevel);
                    OnEnded.Call();
                });
            }

            mTask.Add((OnEnded) =>
            {
                mBeforeLevelList.Dequeue();

                OnEnded.Call();
            });

            mTask.Play();
        }

        void AddPlayStartTask(uint level)
        {
            // Levels not found in the table add no animation.
            var data = ExpTable.Find(c => c.Level == level);
            if (data == null) return;

            // Passes TotalNeedExp as the target exp, so the bar fills from 0 to full.
            AddPlayStartTask(data.Level, data.StartExp, data.TotalNeedExp, data.StartExp, data.TotalNeedExp);
        }

        void AddPlayStartTask(uint level, uint oldExp, uint exp, uint startExp, uint totalNeedExp)
        {
            mTask.Add((OnEnded) =>
            {
                PlayStart(level, oldExp, exp, startExp, totalNeedExp, OnEnded);
            });
        }

        void PlayStart(uint level, uint oldExp, uint exp, uint startExp, uint totalNeedExp, Action onEnded)
        {
            if (totalNeedExp == 0)
            {
                // A zero total is replaced by startExp, so the shifted total becomes zero.
                totalNeedExp = startExp;
            }

            oldExp = oldExp - startExp;
            // Shifts the values to the level's start and caps exp at the total. For example, start
            // 100, total 300, old 150 and exp 400 give 50 and 200 out of 200, so the bar goes from
            // 0.25 to 1.
            exp = exp > totalNeedExp ? totalNeedExp - startExp : exp - startExp;
            totalNeedExp = totalNeedExp - startExp;
            startExp = 0;

            var from = oldExp == 0 ? 0 : (float)oldExp / (float)totalNeedExp;
            var to = exp == 0 ? 0 : (float)exp / (float)totalNeedExp;

            // A backward range is not animated; the gauge is set to 0 and the queue moves on.
            if (from > to)
            {
                That.StadiumLevelUI.UpdateUI(level, 0, level == MngMyTownData.StadiumInfo.LevelMax);

                onEnded.Call();
                return;
            }

            That.StadiumLevelUI.PlayStart(from, to,
                () =>
                {
                    That.StadiumLevelUI.UpdateUI(level, from);
                },
                value =>
                {
                    That.StadiumLevelUI.UpdateUI(level, value);
                },
                () =>
                {
                    // Only the final update passes the max-level flag, and it then continues the
                    // queue.
                    That.StadiumLevelUI.UpdateUI(level, to, level == MngMyTownData.StadiumInfo.LevelMax);
                    onEnded.Call();
                });
        }

        protected override void OnDestroy()
        {
            // Stops any playing animation before unsubscribing.
            That.StadiumLevelUI.Stop();
            EventManager.mUpdateStadiumInfo -= OnUpdateStadiumInfo;
        }
    }
}
