/*
 * Two notify wrappers around CharaEventData, one holding an array and one a single entry, each
 * with a default constructor, a copy constructor and a ToString that goes through
 * SydeRel.CJSONDataManager.ToJson.
 */
using SydeRel;

namespace LordaNia
{
    public class RecvCharaEventListNotify
    {
        public CharaEventData[] chara_event_data_list;

        /// <summary>
        /// Starts with an empty array, not null, so Length and the copy constructor work on a
        /// default instance.
        /// </summary>
        public RecvCharaEventListNotify() {
            chara_event_data_list = new CharaEventData[0];
        }

        public RecvCharaEventListNotify( RecvCharaEventListNotify n ) {
            // Builds a new array of the same length and fills each slot from the CharaEventData
            // copy constructor, so the source array is not shared; a null n or null list throws
            // NullReferenceException.
            chara_event_data_list = new CharaEventData[n.chara_event_data_list.Length];
            for(int i = 0; i < chara_event_data_list.Length; ++i) {
                chara_event_data_list[i] = new CharaEventData(n.chara_event_data_list[i]);
            }
        }

        public override string ToString() {
            return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    public class RecvCharaEventNotify
    {
        public CharaEventData chara_event_data;
        public RecvCharaEventNotify() {
            chara_event_data = new CharaEventData();
        }
        public RecvCharaEventNotify( RecvCharaEventNotify n ) {
            // Assigns the field directly, rather than calling the CharaEventData copy constructor
            // as the list version does; a null n throws NullReferenceException.
            chara_event_data = n.chara_event_data;
        }
        public override string ToString() {
            return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
