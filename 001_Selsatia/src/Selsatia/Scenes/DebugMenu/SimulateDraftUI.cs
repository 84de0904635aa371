/*
 * A debug panel that asks the server to simulate draft entries, using the number typed into the
 * input, and lists the characters drafted. DoInit wires the start button to register a reply
 * handler and then send the request. The reply is formatted one line per character into the result
 * label. Activating or disabling the panel clears the result and resets the scroll position.
 */
using System;
using System.Linq;
using Selsatia.Common;
using UnityEngine;
using LordaNia;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class SimulateDraftUI : DebugMenuUIBase
    {
        [SerializeField]
        private float mScrollDelta;
        [SerializeField]
        private UIScrollView mUIScrollView;
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        [SerializeField]
        private UIInput mInputUI;
        [SerializeField]
        private ButtonUI mStartButtonUI;
        [SerializeField]
        private LabelUI mResultLabelUI;

        protected override void DoInit()
        {
            //イベント
            mStartButtonUI.mReleased += () =>
            {
                GameClientProtocol gcp = Protocol.Sync;
                //受信
                gcp.Recv_test_draft_entry_simulation_r_completed_once += (RecvTestDraftEntrySimulationR param) =>
                {
                    // Entries with a zero count are dropped. An entry with rare 3 and count 4
                    // becomes "★3 <name> 4回", and the lines are joined with "\n".
                    string str = param.draft_entyr_list
                        .Select(c => new DraftEntryDataWithMst(c))
                        .Where(c => 0 < c.EntryCount)
                        .Select(c => string.Format("★{0} {1} {2}回", (int)c.Rare, c.FullName, c.EntryCount))
                        .ConcatWith("\n");
                    mResultLabelUI.SetText(str);
                    mUIScrollView.ResetPosition();
                };

                //送信
                gcp.send_test_draft_entry_simulation(mInputUI.value.ToIntOrDefault(0));
            };

            //スクロール関連
            mScrollButtonUI.SetReleasedEvent(mUIScrollView, mScrollDelta);
        }

        protected override void DoActive()
        {
            mResultLabelUI.SetEmpty();
            mUIScrollView.ResetPosition();
        }

        protected override void DoDisable()
        {
            mResultLabelUI.SetEmpty();
            mUIScrollView.ResetPosition();
        }

        private sealed class DraftEntryDataWithMst
        {
            private readonly DraftEntryData mData;

            /// <summary>
            /// Rare and FullName are copied from the master record found for card_id, and
            /// entry_count is cast to int.
            /// </summary>
            public DraftEntryDataWithMst(DraftEntryData data)
            {
                mData = data;
                Mst = ClNewCharacterTable.Find(data.card_id);
                Rare = Mst.Rare;
                FullName = Mst.FullName;
                EntryCount = (int)data.entry_count;
            }

            public ClNewCharacterMst Mst { get; private set; }
            public RARE Rare { get; private set; }
            public string FullName { get; private set; }
            public int EntryCount { get; private set; }
        }
    }
}
