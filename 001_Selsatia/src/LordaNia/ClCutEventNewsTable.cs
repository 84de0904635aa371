/*
 * Keeps the cl_cut_event_news master as a static array of ClCutEventNewsMst, filled by parsing
 * comma-separated lines loaded from an asset bundle, from local resources, or passed in directly.
 * Each loader parses first and then calls onLoaded, so the callback sees the new rows through
 * Items. FindAt* and FindAllAt* filter any list of rows by one column, and Find(string) looks up a
 * row by Id in the loaded table itself.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Selsatia.Common;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    public static class ClCutEventNewsTable
    {
        /// <summary>
        /// Null until the first load; every later load replaces it with a new array.
        /// </summary>
        private static ClCutEventNewsMst[] mTable;

        /// <summary>
        /// If loading fails, onLoaded still fires but the previous table, or an empty one, is kept.
        /// </summary>
        public static void LoadFromAssetBundle( Action onLoaded = null )
        {
            // A successful but null asset is parsed as null text, which leaves an empty table
            // rather than the previous one.
            Loader.LoadAssetBundle<TextAsset>( "Master/cl_cut_event_news.csv",
                text => {
                    ClCutEventNewsTable.LoadFromCsv( text != null ? text.text : null );

                    onLoaded.Call();
                },
                () => {
                    if( mTable == null ) { mTable = new ClCutEventNewsMst[0]; }
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// Only a result callback is passed here, and the path has no .csv extension, unlike the
        /// bundle path.
        /// </summary>
        public static void LoadFromLocal( Action onLoaded = null )
        {
            Loader.LoadResources<TextAsset>( "LocalData/Master/cl_cut_event_news", text => {
                ClCutEventNewsTable.LoadFromCsv( text != null ? text.text : null );

                onLoaded.Call();
            });
        }

        /// <summary>
        /// Rows are positional: column 0 is Id, 1 NewsType, 2 to 7 the text and asset-name strings,
        /// and 8 SeasonStartPlay; blank lines are dropped before the array is sized, so "a\n\nb"
        /// gives two rows.
        /// </summary>
        public static void LoadFromCsv( string csv )
        {
            if( csv.IsNullOrWhiteSpace() )
            {
                mTable = new ClCutEventNewsMst[0];
                return;
            }

            var lines = csv.Split( new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries );
            mTable = new ClCutEventNewsMst[lines.Length];

            for( int i = 0; i < lines.Length; ++i )
            {
                // There is no quote handling, so a comma inside caption or body shifts every later
                // column, and anything after the ninth field is dropped.
                var values = lines[i].Split( ',' );
                var id = values.ElementAtOrDefault(0);
                // An unreadable news type is given NEWS_TYPE.MONTHLY as its fallback rather than
                // the enum's default value.
                var newsType = values.ElementAtOrDefault(1).ToEnumOrDefault<NEWS_TYPE>( NEWS_TYPE.MONTHLY );
                var caption = values.ElementAtOrDefault(2);
                var body = values.ElementAtOrDefault(3);
                var textureName = values.ElementAtOrDefault(4);
                var speakerName = values.ElementAtOrDefault(5);
                var speakerSpriteName = values.ElementAtOrDefault(6);
                var categoryIconName = values.ElementAtOrDefault(7);
                // With fewer than nine fields, ElementAtOrDefault hands null to ToIntOrDefault
                // with 0 as the fallback, and the missing string columns stay null.
                var seasonStartPlay = values.ElementAtOrDefault(8).ToIntOrDefault(0);
                mTable[i] = new ClCutEventNewsMst( id, newsType, caption, body, textureName, speakerName, speakerSpriteName, categoryIconName, seasonStartPlay );
            }
        }

        /// <summary>
        /// Returns the stored array itself, which is null before any load.
        /// </summary>
        public static ClCutEventNewsMst[] Items
        {
            get
            {
                return mTable;
            }
        }

        /// <summary>
        /// Empty string when the table is null or empty, otherwise one line per row joined by "\n".
        /// </summary>
        public new static string ToString()
        {
            if( mTable.IsNullOrEmpty() )
                return string.Empty;

            return mTable.Select(c=>c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// Each FindAt* extension matches a single column by equality on any list of rows, so it
        /// can be applied to Items or to a FindAllAt* result to combine conditions.
        /// </summary>
        public static ClCutEventNewsMst FindAtId(
                this IList<ClCutEventNewsMst> self,
                string id )
        {
            // Id is a string, so matching is ordinal and case-sensitive; the loader does not check
            // ids for duplicates, and FindAllAtId returns every row that shares one.
            return self.Find(c=>c.Id == id);
        }

        public static ClCutEventNewsMst FindAtNewsType(
                this IList<ClCutEventNewsMst> self,
                NEWS_TYPE news_type )
        {
            return self.Find(c=>c.NewsType == news_type);
        }

        public static ClCutEventNewsMst FindAtCaption(
                this IList<ClCutEventNewsMst> self,
                string caption )
        {
            return self.Find(c=>c.Caption == caption);
        }

        public static ClCutEventNewsMst FindAtBody(
                this IList<ClCutEventNewsMst> self,
                string body )
        {
            return self.Find(c=>c.Body == body);
        }

        public static ClCutEventNewsMst FindAtTextureName(
                this IList<ClCutEventNewsMst> self,
                string texture_name )
        {
            return self.Find(c=>c.TextureName == texture_name);
        }

        public static ClCutEventNewsMst FindAtSpeakerName(
                this IList<ClCutEventNewsMst> self,
                string speaker_name )
        {
            return self.Find(c=>c.SpeakerName == speaker_name);
        }

        public static ClCutEventNewsMst FindAtSpeakerSpriteName(
                this IList<ClCutEventNewsMst> self,
                string speaker_sprite_name )
        {
            return self.Find(c=>c.SpeakerSpriteName == speaker_sprite_name);
        }

        public static ClCutEventNewsMst FindAtCategoryIconName(
                this IList<ClCutEventNewsMst> self,
                string category_icon_name )
        {
            return self.Find(c=>c.CategoryIconName == category_icon_name);
        }

        public static ClCutEventNewsMst FindAtSeasonStartPlay(
                this IList<ClCutEventNewsMst> self,
                int season_start_play )
        {
            return self.Find(c=>c.SeasonStartPlay == season_start_play);
        }

        /// <summary>
        /// The FindAllAt* variants return an array of the matching rows, as produced by FindAll.
        /// </summary>
        public static ClCutEventNewsMst[] FindAllAtId(
                this IList<ClCutEventNewsMst> self,
                string id )
        {
            return self.FindAll(c=>c.Id == id);
        }

        public static ClCutEventNewsMst[] FindAllAtNewsType(
                this IList<ClCutEventNewsMst> self,
                NEWS_TYPE news_type )
        {
            return self.FindAll(c=>c.NewsType == news_type);
        }

        public static ClCutEventNewsMst[] FindAllAtCaption(
                this IList<ClCutEventNewsMst> self,
                string caption )
        {
            return self.FindAll(c=>c.Caption == caption);
        }

        public static ClCutEventNewsMst[] FindAllAtBody(
                this IList<ClCutEventNewsMst> self,
                string body )
        {
            return self.FindAll(c=>c.Body == body);
        }

        public static ClCutEventNewsMst[] FindAllAtTextureName(
                this IList<ClCutEventNewsMst> self,
                string texture_name )
        {
            return self.FindAll(c=>c.TextureName == texture_name);
        }

        public static ClCutEventNewsMst[] FindAllAtSpeakerName(
                this IList<ClCutEventNewsMst> self,
                string speaker_name )
        {
            return self.FindAll(c=>c.SpeakerName == speaker_name);
        }

        public static ClCutEventNewsMst[] FindAllAtSpeakerSpriteName(
                this IList<ClCutEventNewsMst> self,
                string speaker_sprite_name )
        {
            return self.FindAll(c=>c.SpeakerSpriteName == speaker_sprite_name);
        }

        public static ClCutEventNewsMst[] FindAllAtCategoryIconName(
                this IList<ClCutEventNewsMst> self,
                string category_icon_name )
        {
            return self.FindAll(c=>c.CategoryIconName == category_icon_name);
        }

        public static ClCutEventNewsMst[] FindAllAtSeasonStartPlay(
                this IList<ClCutEventNewsMst> self,
                int season_start_play )
        {
            return self.FindAll(c=>c.SeasonStartPlay == season_start_play);
        }


        /// <summary>
        /// Unlike the extensions, this reads mTable directly: Array.Find returns the first row with
        /// that Id, or null if none has it, and throws if no load has set mTable yet.
        /// </summary>
        public static ClCutEventNewsMst Find( string id )
        {
            return Array.Find( mTable, c=>c.Id == id );
        }
    }
}
