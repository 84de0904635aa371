using SydeRel;
using System.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;

#region

#pragma warning disable 414

#endregion

namespace LordaNia
{
    /// <summary>
    /// チュートリアル補足表示設定のマスタクラス
    /// CSVからAPI開発が生成
    /// </summary>
    public static class ClLocalTipsTable
    {
        #region Variables

        /// <summary>
        /// Null until a load finishes. Every load assigns a new array, so an array taken earlier
        /// from Items keeps the old rows.
        /// </summary>
        private static ClLocalTipsMst[] mTable;

        #endregion

        #region LoadMethod
        
        /// <summary>
        /// アセットバンドルからデータロード
        /// </summary>
        /// <param name="onLoaded"></param>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // onLoaded runs on both the success and the failure callback, so reaching it does not
            // mean data arrived. Check Items afterwards.
            Loader.LoadAssetBundle<TextAsset>("Master/cl_local_tips.csv", (text) =>
            {
                // A missing asset is passed on as null, which LoadFromCsv turns into an empty
                // table.
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }, () =>
            {
                // Failure leaves mTable untouched unless null: the previous rows stay, or an empty one if nothing was
                // loaded yet.
                if (mTable == null) { mTable = new ClLocalTipsMst[0]; }
                onLoaded.Call();
            });
        }

        /// <summary>
        /// リソースからデータロード
        /// </summary>
        /// <param name="onLoaded"></param>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            // No failure callback is passed here, so onLoaded runs only from the success path.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_local_tips", (text) =>
            {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// CSVをパースする
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // Null or blank input yields an empty array rather than null, so Items is non-null
            // after any call here.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClLocalTipsMst[0];
                return;
            }

            // Rows are split on "\n" only and blank lines are dropped, so "a\n\nb" gives two rows.
            // Every remaining line becomes an entry; none is skipped as a header.
            var self = csv.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The array length equals the row count, so the i-th non-empty CSV line becomes entry
            // i.
            mTable = new ClLocalTipsMst[self.Length];

            for (var i = 0; i < self.Length; i++)
            {
                // None keeps empty fields so column positions stay fixed: "1,,x" gives three
                // fields. There is no quoting, so a comma inside title or text shifts every later
                // column.
                var c = self[i].Split(new[] { "," }, StringSplitOptions.None);
                // Columns are positional: 0 id, 1 order_id, 2 title, 3 text, 4 texture_name, 5
                // speaker, 6 and 7 left character and face, 8 and 9 right character and face. A
                // short row gives null for each missing column.
                var id = c.ElementAtOrDefault(0).ToUIntOrDefault();
                var order_id = c.ElementAtOrDefault(1).ToUIntOrDefault();
                // String columns are stored as read, untrimmed, and stay null when the column is
                // missing.
                var title = c.ElementAtOrDefault(2);
                var text = c.ElementAtOrDefault(3);
                var texture_name = c.ElementAtOrDefault(4);
                var speaker_type = c.ElementAtOrDefault(5).ToEnumOrDefault<ADV_CHARACTER_TYPE>();
                var left_chara_type = c.ElementAtOrDefault(6).ToEnumOrDefault<ADV_CHARACTER_TYPE>();
                var left_chara_face_type = c.ElementAtOrDefault(7).ToEnumOrDefault<ADV_FACE_TYPE>();
                var right_chara_type = c.ElementAtOrDefault(8).ToEnumOrDefault<ADV_CHARACTER_TYPE>();
                var right_chara_face_type = c.ElementAtOrDefault(9).ToEnumOrDefault<ADV_FACE_TYPE>();

                mTable[i] = new ClLocalTipsMst(id, order_id, title, text, texture_name, speaker_type, left_chara_type, left_chara_face_type, right_chara_type, right_chara_face_type);
            }

        }

        #endregion

        #region ExternalMethod

        /// <summary>
        /// CSVから読み込んだマスタデータの配列を返す
        /// </summary>
        /// <returns>The csv.</returns>
        public static ClLocalTipsMst[] Items
        {
            // Returns the live array, not a copy, so writing an element changes what every later
            // lookup sees. Null before any load.
            get { return mTable; }
        }

        /// <summary>
        /// データ内容のデバッグ文字列を生成
        /// </summary>
        /// <returns>The string.</returns>
        public static string ToString()
        {
            // Never loaded and empty both give an empty string; otherwise one line per row, joined
            // by "\n".
            if (mTable.IsNullOrEmpty()) return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        #endregion

        #region Hash

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 固有ID ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="id">固有ID.</param>
        public static ClLocalTipsMst FindAtId(this IList<ClLocalTipsMst> self, uint id)
        {
            // Linear scan in list order. With duplicate ids the earliest CSV row wins. Works on
            // any IList of rows, not only Items.
            return self.Find(c => c.Id == id);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 表示順 ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="order_id">表示順.</param>
        public static ClLocalTipsMst FindAtOrderId(this IList<ClLocalTipsMst> self, uint order_id)
        {
            return self.Find(c => c.OrderId == order_id);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ タイトル ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="title">タイトル.</param>
        public static ClLocalTipsMst FindAtTitle(this IList<ClLocalTipsMst> self, string title)
        {
            // String == is an ordinal, case-sensitive match. Passing null finds a row whose title
            // column was missing.
            return self.Find(c => c.Title == title);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ テキスト ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="text">テキスト.</param>
        public static ClLocalTipsMst FindAtText(this IList<ClLocalTipsMst> self, string text)
        {
            return self.Find(c => c.Text == text);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ テクスチャ名 ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="texture_name">テクスチャ名.</param>
        public static ClLocalTipsMst FindAtTextureName(this IList<ClLocalTipsMst> self, string texture_name)
        {
            return self.Find(c => c.TextureName == texture_name);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 話者タイプ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="speaker_type">話者タイプ.</param>
        public static ClLocalTipsMst FindAtSpeakerType(this IList<ClLocalTipsMst> self, ADV_CHARACTER_TYPE speaker_type)
        {
            return self.Find(c => c.SpeakerType == speaker_type);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 左キャラタイプ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="left_chara_type">左キャラタイプ.</param>
        public static ClLocalTipsMst FindAtLeftCharaType(this IList<ClLocalTipsMst> self, ADV_CHARACTER_TYPE left_chara_type)
        {
            return self.Find(c => c.LeftCharaType == left_chara_type);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 左キャラ表情タイプ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="left_chara_face_type">左キャラ表情タイプ.</param>
        public static ClLocalTipsMst FindAtLeftCharaFaceType(this IList<ClLocalTipsMst> self, ADV_FACE_TYPE left_chara_face_type)
        {
            return self.Find(c => c.LeftCharaFaceType == left_chara_face_type);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 右キャラタイプ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="right_chara_type">右キャラタイプ.</param>
        public static ClLocalTipsMst FindAtRightCharaType(this IList<ClLocalTipsMst> self, ADV_CHARACTER_TYPE right_chara_type)
        {
            return self.Find(c => c.RightCharaType == right_chara_type);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 右キャラ表情タイプ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="right_chara_face_type">右キャラ表情タイプ.</param>
        public static ClLocalTipsMst FindAtRightCharaFaceType(this IList<ClLocalTipsMst> self, ADV_FACE_TYPE right_chara_face_type)
        {
            return self.Find(c => c.RightCharaFaceType == right_chara_face_type);
        }        

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 固有ID ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="id">固有ID</param>
        public static ClLocalTipsMst[] FindAllAtId(this IList<ClLocalTipsMst> self, uint id)
        {
            // The result keeps list order, which for Items is CSV line order.
            return self.FindAll(c => c.Id == id);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 表示順 ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="order_id">表示順</param>
        public static ClLocalTipsMst[] FindAllAtOrderId(this IList<ClLocalTipsMst> self, uint order_id)
        {
            return self.FindAll(c => c.OrderId == order_id);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ タイトル ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="title">タイトル</param>
        public static ClLocalTipsMst[] FindAllAtTitle(this IList<ClLocalTipsMst> self, string title)
        {
            return self.FindAll(c => c.Title == title);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ テキスト ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="text">テキスト</param>
        public static ClLocalTipsMst[] FindAllAtText(this IList<ClLocalTipsMst> self, string text)
        {
            return self.FindAll(c => c.Text == text);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ テクスチャ名 ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="texture_name">テクスチャ名</param>
        public static ClLocalTipsMst[] FindAllAtTextureName(this IList<ClLocalTipsMst> self, string texture_name)
        {
            return self.FindAll(c => c.TextureName == texture_name);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 話者タイプ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="speaker_type">話者タイプ</param>
        public static ClLocalTipsMst[] FindAllAtSpeakerType(this IList<ClLocalTipsMst> self, ADV_CHARACTER_TYPE speaker_type)
        {
            return self.FindAll(c => c.SpeakerType == speaker_type);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 左キャラタイプ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="left_chara_type">左キャラタイプ</param>
        public static ClLocalTipsMst[] FindAllAtLeftCharaType(this IList<ClLocalTipsMst> self, ADV_CHARACTER_TYPE left_chara_type)
        {
            return self.FindAll(c => c.LeftCharaType == left_chara_type);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 左キャラ表情タイプ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="left_chara_face_type">左キャラ表情タイプ</param>
        public static ClLocalTipsMst[] FindAllAtLeftCharaFaceType(this IList<ClLocalTipsMst> self, ADV_FACE_TYPE left_chara_face_type)
        {
            return self.FindAll(c => c.LeftCharaFaceType == left_chara_face_type);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 右キャラタイプ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="right_chara_type">右キャラタイプ</param>
        public static ClLocalTipsMst[] FindAllAtRightCharaType(this IList<ClLocalTipsMst> self, ADV_CHARACTER_TYPE right_chara_type)
        {
            return self.FindAll(c => c.RightCharaType == right_chara_type);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 右キャラ表情タイプ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="right_chara_face_type">右キャラ表情タイプ</param>
        public static ClLocalTipsMst[] FindAllAtRightCharaFaceType(this IList<ClLocalTipsMst> self, ADV_FACE_TYPE right_chara_face_type)
        {
            return self.FindAll(c => c.RightCharaFaceType == right_chara_face_type);
        }        

        #endregion
    }
}
#pragma warning restore 414
