/*
 * Holds at most one effect of each NPC kind (parameter up, item, draft character, status, cumber
 * and event) taken from an NPC master record. Set fills every slot: each setter stores a new
 * object constructed from the first array element, or null when the array is null or empty. The Is
 * properties report which slots are filled, and the Get methods pass a slot's values to a callback
 * only when that slot is filled, so callers supply callbacks rather than checking for null
 * themselves.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using LordaNia;
using Selsatia.Common;


namespace Selsatia.Scenes.Sugoroku.Data
{
    public class NpcEffectDataList
    {
        /// <summary>
        /// Each field is null when its kind is absent; the Is properties and the Get methods test
        /// them for null.
        /// </summary>
        private ParamUpNpcData mParamData;
        private AddItemNpcData mItemData;
        private AddDraftCharaNpcData mDraftData;
        private UpdateStatusNpcData mStatusData;
        private CumberNpcData mCumberNpcData;
        private EventNpcData mEventNpcData;


        public NpcEffectDataList() { }

        public bool IsParamData { get { return (mParamData != null); } }
        public bool IsItemData { get { return (mItemData != null); } }
        public bool IsDraftData { get { return (mDraftData != null); } }
        public bool IsStatusData { get { return (mStatusData != null); } }
        public bool IsCumberData { get { return (mCumberNpcData != null); } }
        public bool IsEventNpcData { get { return (mEventNpcData != null); } }

        /// <summary>
        /// These return the stored slot directly, so each is null when its matching Is property is
        /// false.
        /// </summary>
        public CumberNpcData CumberNpcData { get { return mCumberNpcData; } }
        public EventNpcData EventNpcData { get { return mEventNpcData; } }

        /// <summary>
        /// Each setter writes only its own slot, so the order here does not matter; calling Set
        /// again overwrites all six slots and clears kinds the new record lacks.
        /// </summary>
        public void Set(SugorokuNpcDataWithMst data)
        {
            SetParam(data.ParamUpNpcData);
            SetItem(data.AddItemNpcData);
            SetStatus(data.UpdateStatusNpcData);
            SetCumber(data.CumberNpcData);
            SetDraft(data.AddDraftCharaNpcData);
            SetEvent(data.EventNpcData);
        }

        /// <summary>
        /// Like the other setters, only element 0 is kept; an array of three event entries stores
        /// just the first.
        /// </summary>
        private void SetEvent(EventNpcData[] eventNpcData)
        {
            if (eventNpcData.IsNullOrEmpty())
            {
                mEventNpcData = null;
                return;
            }

            mEventNpcData = new EventNpcData(eventNpcData[0]);
        }

        private void SetCumber(CumberNpcData[] cumberNpcData)
        {
            if (cumberNpcData.IsNullOrEmpty())
            {
                mCumberNpcData = null;
                return;
            }

            mCumberNpcData = new CumberNpcData(cumberNpcData[0]);
        }

        private void SetParam(ParamUpNpcData[] dataList)
        {
            if (dataList.IsNullOrEmpty())
            {
                mParamData = null;
                return;
            }

            mParamData = new ParamUpNpcData(dataList[0]);
        }

        private void SetItem(AddItemNpcData[] dataList)
        {
            if (dataList.IsNullOrEmpty())
            {
                mItemData = null;
                return;
            }

            mItemData = new AddItemNpcData(dataList[0]);
        }

        private void SetDraft(AddDraftCharaNpcData[] dataList)
        {
            if (dataList.IsNullOrEmpty())
            {
                mDraftData = null;
                return;
            }

            mDraftData = new AddDraftCharaNpcData(dataList[0]);
        }

        private void SetStatus(UpdateStatusNpcData[] dataList)
        {
            if (dataList.IsNullOrEmpty())
            {
                mStatusData = null;
                return;
            }

            mStatusData = new UpdateStatusNpcData(dataList[0]);
        }

        /// <summary>
        /// Looks up one parameter column by type; a type without a case, such as MAX, leaves value
        /// at 0.
        /// </summary>
        public void GetParamTypeValue(PARAM_TYPE type, Action<int> act)
        {
            // Without parameter data the callback is never called.
            if (!IsParamData)
            {
                return;
            }

            int value = 0;
            switch (type)
            {
                case PARAM_TYPE.HIT_POWER:
                    value = mParamData.param_hit_power;
                    break;
                case PARAM_TYPE.HIT_TECH:
                    value = mParamData.param_hit_tech;
                    break;
                case PARAM_TYPE.SPEED:
                    value = mParamData.param_speed;
                    break;
                case PARAM_TYPE.THROW_POWER:
                    value = mParamData.param_throw_power;
                    break;
                case PARAM_TYPE.THROW_TECH:
                    value = mParamData.param_throw_tech;
                    break;
                case PARAM_TYPE.THROW_CHANGE_BALL:
                    value = mParamData.param_throw_change_ball;
                    break;
                case PARAM_TYPE.DEFENSE:
                    value = mParamData.param_defense;
                    break;
            }
            // A zero value, whether stored or from an unmatched type, skips the callback, so
            // callers only hear about parameters that change; for example SPEED with param_speed 0
            // gives no call.
            if (value != 0)
            {
                act.Call(value);
            }
        }

        /// <summary>
        /// Runs the single-type lookup for each type in list order and tags each non-zero value
        /// with its type, so act fires between zero and types.Count times.
        /// </summary>
        public void GetParamTypeValue(IList<PARAM_TYPE> types, Action<PARAM_TYPE, int> act)
        {
            types.ForEach(
                (paramType) => GetParamTypeValue(
                                   paramType,
                                   (value) => act.Call(paramType, value)
                               )
            );
        }

        /// <summary>
        /// The item detail ID is cast to uint for the callback, and num is passed as stored.
        /// </summary>
        public void GetItemData(Action<uint, int> act)
        {
            if (!IsItemData)
            {
                return;
            }
            act.Call(
                (uint)mItemData.detail_id,
                mItemData.num
            );
        }

        /// <summary>
        /// Passes the status effect number only when status data is present.
        /// </summary>
        public void GetStatusData(Action<int> act)
        {
            if (!IsStatusData)
            {
                return;
            }
            act.Call(mStatusData.effect_num);
        }

        /// <summary>
        /// Passes the draft card ID only when draft data is present.
        /// </summary>
        public void GetDraftData(Action<int> act)
        {
            if (!IsDraftData)
            {
                return;
            }
            act.Call(mDraftData.card_id);
        }

        /// <summary>
        /// Passes the type from getCumberType together with effect_num, only when cumber data is
        /// present.
        /// </summary>
        public void GetCumberData(Action<SUGOROKU_NPC_CUMBER_TYPE, int> act)
        {
            if (!IsCumberData)
            {
                return;
            }

            act.Call(
                mCumberNpcData.getCumberType(),
                mCumberNpcData.effect_num
            );
        }
    }
}
