/*
 * Holds a pool of coins made by the factory and launches them in bursts from a base point toward a
 * target. Create requests the configured maximum number of coins, each arriving through a
 * callback, and reports when the list reaches that number. StartMove plays a sound and launches up
 * to a configured count of idle coins with spreading directions; onEnded runs when the first
 * launched coin finishes, and mEndedAll runs when a finishing coin leaves none still playing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia._3D;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
    public class DPCoinList
    {
        private readonly TownUIFactory mFactory;
        private readonly List<DPCoin> mList = new List<DPCoin>();
        /// <summary>
        /// Starts with an empty handler, so it holds at least one handler even with no subscribers.
        /// </summary>
        public event Action mEndedAll = () => { };

        public DPCoinList(TownUIFactory factory)
        {
            mFactory = factory;
        }

        private bool IsCanPlay
        {
            get
            {
                return mList.Any(c => !c.IsPlay);
            }
        }

		public bool IsEndedAll
		{
			get
			{
				return mList.All(c => !c.IsPlay);
			}
		}

        public void Create(Action onCreated = null)
        {
            // Returns when the pool is already full.
            if (mList.Count >= Common.Settings.TownCoinSettings.Max)
            {
                return;
            }
            var max = Common.Settings.TownCoinSettings.Max;
            for (var i = 0u; i < max; i++)
            {
                mFactory.CreateDPCoin(dpCoin =>
                {
                    mList.Add(dpCoin);
                    // Fires when the whole list, not just this batch, reaches exactly max.
                    if (mList.Count == max)
                    {
                        onCreated.Call();
                    }
                });
            }
        }

        public void StartMove(Vector3 basePos, Vector3 targetPos, Action onEnded = null)
        {
            // With no idle coins, onEnded runs at once and no sound plays.
            if (!IsCanPlay)
            {
                onEnded.Call();
                return;
            }
            SoundManager.PlaySe(SE_TYPE.COMMON_GLITTER);
            var sequence = mList.Where(c => !c.IsPlay).ToList();
            // Example: 5 idle coins with Count 3 launch 3.
            var count = Mathf.Min(sequence.Count, Common.Settings.TownCoinSettings.Count);
            basePos.x += Common.Settings.TownCoinSettings.OffsetPos.x;
            basePos.y += Common.Settings.TownCoinSettings.OffsetPos.y;
            for (var i = 0; i < count; i++)
            {
                StartMove(sequence, i, basePos, targetPos, onEnded);
            }
        }

        private void StartMove(List<DPCoin> sequence, int index, Vector3 basePos, Vector3 targetPos, Action onEnded = null)
        {
            var dirOfs = Vector2.one;

            // Coin 0 has x offset 0; even indices take a negated random x and odd ones a positive
            // random x, so coins alternate sides. y is 1 plus DirOfsPow.y times the index, e.g.
            // 1.4 for index 2 with a power of 0.2.
            dirOfs.x = index == 0 ? 0 : index % 2 == 0 ? -RandomUtils.Value : RandomUtils.Value;
            dirOfs.y += Common.Settings.TownCoinSettings.DirOfsPow.y * index;
            sequence[index].StartMove(basePos, targetPos, dirOfs, () =>
            {
                // The caller's callback is tied only to the first coin of the burst.
                if (index == 0)
                {
                    onEnded.Call();
                }
                // Checked each time a coin finishes, so mEndedAll fires when the last playing coin
                // ends.
                if (IsEndedAll)
                {
                    mEndedAll.Call();
                }
            });
        }
    }
}
