/*
 * Defines one reliability master row per CSV line, plus a static table that loads, holds and
 * searches those rows. Loading goes through the asset bundle or Resources into LoadFromCsv, which
 * replaces the shared array exposed as Items. Lookups are extension methods run on that array or
 * on any other list of rows. Each row pairs a game event id and a rank with a point count, three
 * comment texts, and a character texture name and scale. There is no static Find here, so every
 * search starts from Items.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// <summary>
    /// Fields are written only by the constructors or by Unity serialization, and are read through
    /// get-only properties.
    /// </summary>
    [Serializable]
    public sealed class ClReliabilityInfoMst
    {
        [SerializeField] private uint _gameEventId;
        [SerializeField] private RELIABILITY_RANK _reliabilityRank;
        [SerializeField] private uint _needPoint;
        [SerializeField] private string _commentDefaultText;
        [SerializeField] private string _commentSugorokuText;
        [SerializeField] private string _commentResultText;
        [SerializeField] private string _charaTextureName;
        /// <summary>
        /// Filled from text by ToFloatOrDefault, so exact-match searches on it depend on that parse
        /// producing the same float value.
        /// </summary>
        [SerializeField] private float _charaTextureScale;


        public ClReliabilityInfoMst(){}

        public ClReliabilityInfoMst(uint game_event_id, RELIABILITY_RANK reliability_rank, uint need_point, string comment__default_text, string comment_sugoroku_text, string comment_result_text, string chara_texture_name, float chara_texture_scale)
        {
            _gameEventId = game_event_id;
            _reliabilityRank = reliability_rank;
            _needPoint = need_point;
            _commentDefaultText = comment__default_text;
            _commentSugorokuText = comment_sugoroku_text;
            _commentResultText = comment_result_text;
            _charaTextureName = chara_texture_name;
            _charaTextureScale = chara_texture_scale;
        }

        public uint GameEventId { get { return _gameEventId; } }
        public RELIABILITY_RANK ReliabilityRank { get { return _reliabilityRank; } }
        public uint NeedPoint { get { return _needPoint; } }
        public string CommentDefaultText { get { return _commentDefaultText; } }
        public string CommentSugorokuText { get { return _commentSugorokuText; } }
        public string CommentResultText { get { return _commentResultText; } }
        public string CharaTextureName { get { return _charaTextureName; } }
        public float CharaTextureScale { get { return _charaTextureScale; } }

        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }


    }


    public static class ClReliabilityInfoTable
    {
        private static ClReliabilityInfoMst[] mTable;


        /// <summary>
        /// onLoaded fires on both success and failure. On failure mTable is left unchanged, which
        /// means empty if no earlier load ran.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_reliability_info.csv",text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            },() => {
                if(mTable == null) { mTable = new ClReliabilityInfoMst[]{}; }
                onLoaded.Call();
            });

        }

        /// <summary>
        /// Resources paths carry no file extension. onLoaded is called only from the success
        /// callback, and a null asset yields an empty table.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_reliability_info",text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// No header line is skipped: every non-empty line becomes a row, and columns are split on
        /// every comma. Example: 7,X,500,a,b,c,tex,1.5 gives GameEventId 7, NeedPoint 500, comment
        /// texts a, b and c, texture name tex and scale 1.5, with X passed to ToEnumOrDefault.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null or whitespace-only input gives an empty array, so Items is non-null after any
            // call here.
            if(csv.IsNullOrWhiteSpace())
            {
                mTable = new ClReliabilityInfoMst[]{};
                return;
            }

            // Blank lines, including one after a final newline, are dropped before the array is
            // sized. A '\r' from CRLF text is not removed and stays in the last column, which is
            // the texture scale text.
            var records = csv.Split(new char[]{'\n'},StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClReliabilityInfoMst[records.Length];

            for(var i=0;i<records.Length;++i)
            {
                // Empty fields are kept so each value stays at its index; a comma inside a comment
                // text splits it and shifts the texture name and scale into the wrong columns.
                var columns = records[i].Split(new char[]{','},StringSplitOptions.None);
                // Missing trailing columns come back as null from ElementAtOrDefault and reach the
                // converters or the constructor as null.
                var gameEventId = columns.ElementAtOrDefault(0).ToUIntOrDefault();
                var reliabilityRank = columns.ElementAtOrDefault(1).ToEnumOrDefault<RELIABILITY_RANK>();
                var needPoint = columns.ElementAtOrDefault(2).ToUIntOrDefault();
                var comment_DefaultText = columns.ElementAtOrDefault(3);
                var commentSugorokuText = columns.ElementAtOrDefault(4);
                var commentResultText = columns.ElementAtOrDefault(5);
                var charaTextureName = columns.ElementAtOrDefault(6);
                var charaTextureScale = columns.ElementAtOrDefault(7).ToFloatOrDefault();
                
                mTable[i] = new ClReliabilityInfoMst(gameEventId,reliabilityRank,needPoint,comment_DefaultText,commentSugorokuText,commentResultText,charaTextureName,charaTextureScale);
            }

        }

        /// <summary>
        /// Returns the live array rather than a copy; it is null until the first load.
        /// </summary>
        public static ClReliabilityInfoMst[] Items { get { return mTable; } }


        /// <summary>
        /// Gives an empty string for a null or empty table, and otherwise puts each row's log
        /// string on its own line.
        /// </summary>
        public static string ToString()
        {
            if(mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }
            else
            {
                return mTable.Select(c => c.ToString()).ConcatWith("\n");
            }
        }

        /// <summary>
        /// Each FindAt extension applies an equality test on one field to the list it is called on.
        /// String fields use ==, which is ordinal and case-sensitive.
        /// </summary>
        public static ClReliabilityInfoMst FindAtGameEventId(this IList<ClReliabilityInfoMst> self, uint game_event_id)
        {
            return self.Find(c => c.GameEventId == game_event_id);
        }

        public static ClReliabilityInfoMst FindAtReliabilityRank(this IList<ClReliabilityInfoMst> self, RELIABILITY_RANK reliability_rank)
        {
            return self.Find(c => c.ReliabilityRank == reliability_rank);
        }

        public static ClReliabilityInfoMst FindAtNeedPoint(this IList<ClReliabilityInfoMst> self, uint need_point)
        {
            return self.Find(c => c.NeedPoint == need_point);
        }

        public static ClReliabilityInfoMst FindAtCommentDefaultText(this IList<ClReliabilityInfoMst> self, string comment__default_text)
        {
            return self.Find(c => c.CommentDefaultText == comment__default_text);
        }

        public static ClReliabilityInfoMst FindAtCommentSugorokuText(this IList<ClReliabilityInfoMst> self, string comment_sugoroku_text)
        {
            return self.Find(c => c.CommentSugorokuText == comment_sugoroku_text);
        }

        public static ClReliabilityInfoMst FindAtCommentResultText(this IList<ClReliabilityInfoMst> self, string comment_result_text)
        {
            return self.Find(c => c.CommentResultText == comment_result_text);
        }

        public static ClReliabilityInfoMst FindAtCharaTextureName(this IList<ClReliabilityInfoMst> self, string chara_texture_name)
        {
            return self.Find(c => c.CharaTextureName == chara_texture_name);
        }

        /// <summary>
        /// Uses exact float equality, so a scale parsed from 1.5 matches 1.5f, but a decimal such
        /// as 0.1 matches only the same float value the parser produced.
        /// </summary>
        public static ClReliabilityInfoMst FindAtCharaTextureScale(this IList<ClReliabilityInfoMst> self, float chara_texture_scale)
        {
            return self.Find(c => c.CharaTextureScale == chara_texture_scale);
        }


        /// <summary>
        /// The FindAll variants return every row that passes the same test, as an array. For
        /// example, this one returns all rank rows that share one game event id.
        /// </summary>
        public static ClReliabilityInfoMst[] FindAllAtGameEventId(this IList<ClReliabilityInfoMst> self, uint game_event_id)
        {
            return self.FindAll(c => c.GameEventId == game_event_id);
        }

        public static ClReliabilityInfoMst[] FindAllAtReliabilityRank(this IList<ClReliabilityInfoMst> self, RELIABILITY_RANK reliability_rank)
        {
            return self.FindAll(c => c.ReliabilityRank == reliability_rank);
        }

        public static ClReliabilityInfoMst[] FindAllAtNeedPoint(this IList<ClReliabilityInfoMst> self, uint need_point)
        {
            return self.FindAll(c => c.NeedPoint == need_point);
        }

        public static ClReliabilityInfoMst[] FindAllAtCommentDefaultText(this IList<ClReliabilityInfoMst> self, string comment__default_text)
        {
            return self.FindAll(c => c.CommentDefaultText == comment__default_text);
        }

        public static ClReliabilityInfoMst[] FindAllAtCommentSugorokuText(this IList<ClReliabilityInfoMst> self, string comment_sugoroku_text)
        {
            return self.FindAll(c => c.CommentSugorokuText == comment_sugoroku_text);
        }

        public static ClReliabilityInfoMst[] FindAllAtCommentResultText(this IList<ClReliabilityInfoMst> self, string comment_result_text)
        {
            return self.FindAll(c => c.CommentResultText == comment_result_text);
        }

        public static ClReliabilityInfoMst[] FindAllAtCharaTextureName(this IList<ClReliabilityInfoMst> self, string chara_texture_name)
        {
            return self.FindAll(c => c.CharaTextureName == chara_texture_name);
        }

        public static ClReliabilityInfoMst[] FindAllAtCharaTextureScale(this IList<ClReliabilityInfoMst> self, float chara_texture_scale)
        {
            return self.FindAll(c => c.CharaTextureScale == chara_texture_scale);
        }

    }
}
