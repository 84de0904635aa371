/*
 * Holds the topic master rows as a static array filled by parsing CSV text loaded from an asset
 * bundle or from local resources. Both loaders pass the text to LoadFromCsv and then invoke the
 * optional callback. Each parse replaces the whole array, so Items and Find always see the latest
 * load. Lookups come in two forms: extension methods that filter any list of rows by one column,
 * and Find, which searches the loaded array by id and so needs a load to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    public static class ClTopicsTable
    {
        /// <summary>
        /// Null until a load runs; every load assigns a fresh array rather than adding rows to the
        /// old one.
        /// </summary>
        private static ClTopicsMst[] mTable;

        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // The failure callback still calls onLoaded but leaves mTable as it was, which is empty
            // if nothing has loaded yet.
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_topics.csv",
                text => {
                    // A null asset becomes a null string here, which LoadFromCsv turns into an
                    // empty table.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () => { if ( mTable == null ) { mTable = new ClTopicsMst[ 0 ]; } onLoaded.Call(); } );
        }

        public static void LoadFromLocal( Action onLoaded = null )
        {
            // No failure handler is passed here, unlike LoadFromAssetBundle.
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_topics",
                text => {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }

        public static void LoadFromCsv( string csv )
        {
            if ( csv.IsNullOrWhiteSpace() )
            {
                mTable = new ClTopicsMst[ 0 ];
                return;
            }

            // Each non-empty line becomes one row; no header line is skipped, so every line of the
            // text becomes an entry.
            var parts = csv.Split( new []{ '\n' }, StringSplitOptions.RemoveEmptyEntries );
            mTable = new ClTopicsMst[ parts.Length ];

            for( int i = 0; i < parts.Length; i++ )
            {
                // This is a plain comma split with no quoting, so a comma inside the text column
                // shifts the later values to the right. For example, "5,NONE,abc,Hello,2" gives id
                // 5, category NONE, param "abc", text "Hello" and priority 2.
                var items = parts[ i ].Split( new []{ ',' } );
                var topicsId = items.ElementAtOrDefault( 0 ).ToIntOrDefault( 0 );
                var topicsCategoryType = items.ElementAtOrDefault( 1 ).ToEnumOrDefault( TOPICS_CATEGORY_TYPE.NONE );
                // ElementAtOrDefault returns null for missing trailing columns, so a short line
                // leaves the string fields null.
                var topicsParamType = items.ElementAtOrDefault( 2 );
                var text = items.ElementAtOrDefault( 3 );
                var priority = items.ElementAtOrDefault( 4 ).ToIntOrDefault( 0 );

                mTable[ i ] = new ClTopicsMst( topicsId, topicsCategoryType, topicsParamType, text, priority );
            }
        }

        public static ClTopicsMst[] Items
        {
            // Returns the stored array itself, not a copy, so changes made through it are seen by
            // Find.
            get { return mTable; }
        }

        public new static string ToString()
        {
            if ( mTable.IsNullOrEmpty() )
            {
                return string.Empty;
            }

            // Joins each row's own text with newlines, one line per row.
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        public static ClTopicsMst FindAtTopicsId( this IList<ClTopicsMst> self, int topics_id )
        {
            return self.Find( c => c.TopicsId == topics_id );
        }

        public static ClTopicsMst FindAtTopicsCategoryType( this IList<ClTopicsMst> self, TOPICS_CATEGORY_TYPE topics_category_type )
        {
            return self.Find( c => c.TopicsCategoryType == topics_category_type );
        }

        public static ClTopicsMst FindAtTopicsParamType( this IList<ClTopicsMst> self, string topics_param_type )
        {
            return self.Find( c => c.TopicsParamType == topics_param_type );
        }

        public static ClTopicsMst FindAtText( this IList<ClTopicsMst> self, string text )
        {
            return self.Find( c => c.Text == text );
        }

        public static ClTopicsMst FindAtPriority( this IList<ClTopicsMst> self, int priority )
        {
            return self.Find( c => c.Priority == priority );
        }

        public static ClTopicsMst[] FindAllAtTopicsId( this IList<ClTopicsMst> self, int topics_id )
        {
            return self.FindAll( c => c.TopicsId == topics_id );
        }

        public static ClTopicsMst[] FindAllAtTopicsCategoryType( this IList<ClTopicsMst> self, TOPICS_CATEGORY_TYPE topics_category_type )
        {
            return self.FindAll( c => c.TopicsCategoryType == topics_category_type );
        }

        public static ClTopicsMst[] FindAllAtTopicsParamType( this IList<ClTopicsMst> self, string topics_param_type )
        {
            return self.FindAll( c => c.TopicsParamType == topics_param_type );
        }

        public static ClTopicsMst[] FindAllAtText( this IList<ClTopicsMst> self, string text )
        {
            return self.FindAll( c => c.Text == text );
        }

        public static ClTopicsMst[] FindAllAtPriority( this IList<ClTopicsMst> self, int priority )
        {
            return self.FindAll( c => c.Priority == priority );
        }

        public static ClTopicsMst Find( int topics_id )
        {
            // Array.Find throws ArgumentNullException while mTable is still null, so a loader must
            // have run first. With duplicate ids, the earliest row wins.
            return Array.Find( mTable, c => c.TopicsId == topics_id );
        }
    }
}
