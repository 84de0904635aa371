/*
 * Maps burst events to news ids. CSV text from an asset bundle or a local resource is parsed by
 * LoadFromCsv into a static array of two-field ClBurstEventMst rows. Callers then read Items, look
 * up one event with Find, or filter any list of rows by event id or news id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{

    /// <summary>
    /// Holds one event id and its news id. Both fields are private, serialized and read-only from
    /// outside.
    /// </summary>
    [Serializable]
    public sealed class ClBurstEventMst
    {
        [UnityEngine.SerializeField]
        private uint _eventId;


        [UnityEngine.SerializeField]
        private string _newsId;


        public ClBurstEventMst(){}


        public ClBurstEventMst(uint event_id, string news_id)
        {
            _eventId = event_id;

            _newsId = news_id;
        }


        public uint EventId {
            get {return _eventId;}
        }


        public string NewsId {
            get {return _newsId;}
        }


        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this);
        }
    }


    public static class ClBurstEventTable
    {
        /// <summary>
        /// Null before the first load, and a non-null array after any load completes.
        /// </summary>
        static ClBurstEventMst[] mTable;


        /// <summary>
        /// The first callback reparses the text; null text gives zero rows. The second callback
        /// keeps any earlier rows, creates an empty array only if none existed, and still fires
        /// onLoaded.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_burst_event.csv",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    if (mTable == null) { mTable = new ClBurstEventMst[0]; }
                    onLoaded.Call();
                });
        }


        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_burst_event",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }


        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClBurstEventMst[0];
                return;
            }

            // Each non-empty line becomes a row, with no header skipped. A trailing \r stays on
            // the news id.
            var lines = csv.Split(new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClBurstEventMst[lines.Length];

            for (int i = 0; i < lines.Length; i++)
            {
                // Example: "12,N001" gives EventId 12 and NewsId "N001". A line "12" leaves NewsId
                // null, and any fields after the second are ignored.
                var items = lines[i].Split(',');

                var event_id = items.ElementAtOrDefault(0).ToUIntOrDefault();
                var news_id = items.ElementAtOrDefault(1);

                mTable[i] = new ClBurstEventMst(
                    event_id,
                    news_id);
            }
        }


        /// <summary>
        /// Returns the stored array, not a copy.
        /// </summary>
        public static ClBurstEventMst[] Items
        {
            get {return mTable;}
        }


        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }


        public static ClBurstEventMst FindAtEventId(this IList<ClBurstEventMst> self, uint event_id)
        {
            return self.Find(c => c.EventId == event_id);
        }


        public static ClBurstEventMst FindAtNewsId(this IList<ClBurstEventMst> self, string news_id)
        {
            return self.Find(c => c.NewsId == news_id);
        }


        public static ClBurstEventMst[] FindAllAtEventId(this IList<ClBurstEventMst> self, uint event_id)
        {
            return self.FindAll(c => c.EventId == event_id);
        }


        public static ClBurstEventMst[] FindAllAtNewsId(this IList<ClBurstEventMst> self, string news_id)
        {
            return self.FindAll(c => c.NewsId == news_id);
        }



        /// <summary>
        /// Returns the first row with that event id, or null if none matches. Array.Find throws if
        /// no load has run yet and mTable is still null.
        /// </summary>
        public static ClBurstEventMst Find(uint event_id)
        {
            return Array.Find(mTable, c => c.EventId == event_id);
        }
    }
}
