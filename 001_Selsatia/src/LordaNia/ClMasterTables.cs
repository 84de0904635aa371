/*
 * Loads three client master tables (motion sounds, municipalities and news items) from CSV text
 * and keeps each as a static array for lookups. Each table class gets its text either from an
 * asset bundle or from local resources and hands it to LoadFromCsv, which replaces the whole
 * array; the optional onLoaded callback is invoked afterwards. Each row is a sealed class with
 * Unity-serialized private fields and read-only properties, built once per CSV line. There are two
 * kinds of lookup: extension methods that search any list of rows by one column, and a static Find
 * that searches the loaded array by its key. The array starts out null, so a load must finish
 * before Find is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

//------------------------------------------------------------------------------
// cl_motion_sound.csv
//------------------------------------------------------------------------------
namespace LordaNia
{
    /// <summary>
    /// クライアントモーションサウンドを保持するクラス
    /// </summary>
    public static class ClMotionSoundTable
    {
        /// <summary>
        /// テーブルの配列
        /// </summary>
        private static ClMotionSoundMst[] mTable;

        /// <summary>
        /// アセットバインドからテーブルのロードを行います
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // On success the asset text is parsed. On failure the loaded table is kept, and an
            // empty array is created only when none exists. Either way the array is non-null
            // afterwards and onLoaded is invoked.
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_motion_sound.csv",
                text =>
                {
                    // A null asset passes null text, which LoadFromCsv turns into an empty table
                    // rather than keeping the previous one.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () => { if (mTable == null) { mTable = new ClMotionSoundMst[0]; } onLoaded.Call(); });
        }

        /// <summary>
        /// ローカルからテーブルのロードを行います
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            // Unlike the bundle path, no failure callback is passed here, so the table and
            // onLoaded are only touched when Loader invokes the success handler.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_motion_sound",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// CSV文字列からテーブルのロードを行います
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null, empty or whitespace-only text yields a zero-length array, so Items is non-null
            // after any call to this method.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClMotionSoundMst[0];
                return;
            }

            // Rows are split on '\n' alone, and RemoveEmptyEntries drops blank lines such as the
            // one after a trailing newline. A '\r' before a '\n' stays at the end of that row's
            // last token. Every remaining line becomes one row, and no line is skipped as a
            // header.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The array is sized to the line count and replaces the previous array outright, so an
            // array already handed out through Items keeps its old rows.
            mTable = new ClMotionSoundMst[lines.Length];
            for (var i = 0; i < lines.Length; i++)
            {
                // Columns come from a plain comma split with no quoting, so a value containing a
                // comma spills into the following columns.
                var tokens = lines[i].Split(',');

                // ElementAtOrDefault gives null for a column the line lacks, so a short line still
                // makes a row. For example, the line "a,b" gives id "a" and motion name "b", and
                // the last two columns are converted from null tokens.
                var id = tokens.ElementAtOrDefault(0);
                var motion_name = tokens.ElementAtOrDefault(1);
                // The second argument of each conversion call is the fallback value handed to the
                // helper for this column.
                var se_type = tokens.ElementAtOrDefault(2).ToEnumOrDefault(SE_TYPE.NONE);
                var start_frame = tokens.ElementAtOrDefault(3).ToIntOrDefault(0);

                mTable[i] = new ClMotionSoundMst(id, motion_name, se_type, start_frame);
            }
        }

        /// <summary>
        /// テーブルの内容を CSV 形式で表現した文字列を返します
        /// </summary>
        public static string ToString()
        {
            // Guards the no-rows case before any row is formatted.
            if (mTable.IsNullOrEmpty())
                return string.Empty;

            // Each row is rendered by its own ToString and the results are joined with "\n" in
            // table order, one row per line.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// テーブルの配列を取得します。
        /// </summary>
        public static ClMotionSoundMst[] Items { get { return mTable; } }

        #region Find Or FindAll

        /// <summary>
        /// ID が一致する ClMotionSoundMst 構造体を検索します。
        /// </summary>
        public static ClMotionSoundMst FindAtId(this IList<ClMotionSoundMst> self, string id)
        {
            // Searches the list passed in, not the static table, with an ordinal == match on Id,
            // so callers pass Items or any other row list.
            return self.Find(c => c.Id == id);
        }

        /// <summary>
        /// モーション名 が一致する ClMotionSoundMst 構造体を検索します。
        /// </summary>
        public static ClMotionSoundMst FindAtMotionName(this IList<ClMotionSoundMst> self, string motion_name)
        {
            return self.Find(c => c.MotionName == motion_name);
        }

        /// <summary>
        /// サウンドタイプ が一致する ClMotionSoundMst 構造体を検索します。
        /// </summary>
        public static ClMotionSoundMst FindAtSeType(this IList<ClMotionSoundMst> self, SE_TYPE se_type)
        {
            // Enum values compare by equality, so a SE_TYPE.NONE search matches every row that was
            // loaded with NONE.
            return self.Find(c => c.SeType == se_type);
        }

        /// <summary>
        /// 開始フレーム が一致する ClMotionSoundMst 構造体を検索します。
        /// </summary>
        public static ClMotionSoundMst FindAtStartFrame(this IList<ClMotionSoundMst> self, Int32 start_frame)
        {
            return self.Find(c => c.StartFrame == start_frame);
        }

        /// <summary>
        /// ID が一致する ClMotionSoundMst 構造体を全て検索します。
        /// </summary>
        public static ClMotionSoundMst[] FindAllAtId(this IList<ClMotionSoundMst> self, string id)
        {
            // The FindAll variants return an array of all matching rows, unlike the single-row
            // variants above. The loader does not reject duplicate keys, and these variants reach
            // every duplicate.
            return self.FindAll(c => c.Id == id);
        }

        /// <summary>
        /// モーション名 が一致する ClMotionSoundMst 構造体を全て検索します。
        /// </summary>
        public static ClMotionSoundMst[] FindAllAtMotionName(this IList<ClMotionSoundMst> self, string motion_name)
        {
            return self.FindAll(c => c.MotionName == motion_name);
        }

        /// <summary>
        /// サウンドタイプ が一致する ClMotionSoundMst 構造体を全て検索します。
        /// </summary>
        public static ClMotionSoundMst[] FindAllAtSeType(this IList<ClMotionSoundMst> self, SE_TYPE se_type)
        {
            return self.FindAll(c => c.SeType == se_type);
        }

        /// <summary>
        /// 開始フレーム が一致する ClMotionSoundMst 構造体を全て検索します。
        /// </summary>
        public static ClMotionSoundMst[] FindAllAtStartFrame(this IList<ClMotionSoundMst> self, Int32 start_frame)
        {
            return self.FindAll(c => c.StartFrame == start_frame);
        }

        #endregion

        /// <summary>
        /// ID が一致する ClMotionSoundMst 構造体を検索します
        /// </summary>
        public static ClMotionSoundMst Find(string id)
        {
            // Searches the static table and returns the first row with this Id, or null when none
            // matches. Array.Find throws ArgumentNullException while mTable is still null, so a
            // load must run first.
            return Array.Find(mTable, c => c.Id == id);
        }
    }

    /// <summary>
    /// クライアントモーションサウンド マスタ
    /// </summary>
    [Serializable]
    public sealed class ClMotionSoundMst
    {
        /// <summary>
        /// [SerializeField] lets Unity serialize these private fields while the public surface
        /// stays read-only.
        /// </summary>
        [SerializeField]
        private string _id;
        [SerializeField]
        private string _motionName;
        [SerializeField]
        private SE_TYPE _seType;
        [SerializeField]
        private Int32 _startFrame;

        /// <summary>
        /// Leaves every field at its default: null strings, the zero SE_TYPE value and frame 0.
        /// </summary>
        public ClMotionSoundMst() { }

        /// <summary>
        /// Values are stored as given with no checks, so a null id or motion name from a short CSV
        /// line is kept.
        /// </summary>
        public ClMotionSoundMst(string id, string motion_name, SE_TYPE se_type, Int32 start_frame)
        {
            this._id = id;
            this._motionName = motion_name;
            this._seType = se_type;
            this._startFrame = start_frame;
        }

        /// <summary>
        /// ID
        /// </summary>
        public string Id { get { return _id; } }
        /// <summary>
        /// モーション名
        /// </summary>
        public string MotionName { get { return _motionName; } }
        /// <summary>
        /// 再生するサウンドタイプ
        /// </summary>
        public SE_TYPE SeType { get { return _seType; } }
        /// <summary>
        /// サウンドを再生するフレーム
        /// </summary>
        public Int32 StartFrame { get { return _startFrame; } }



        /// <summary>
        /// Formatting is delegated to SelsatiaUtils.ToLogString, and the table's static ToString
        /// uses this for every row.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
    }
}

//------------------------------------------------------------------------------
// cl_municipality.csv
//------------------------------------------------------------------------------
namespace LordaNia
{
    /// <summary>
    /// 市区町村リストを保持するクラス
    /// </summary>
    public static class ClMunicipalityTable
    {
        /// <summary>
        /// テーブルの配列
        /// </summary>
        private static ClMunicipalityMst[] mTable;

        /// <summary>
        /// アセットバインドからテーブルのロードを行います
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_municipality.csv",
                text =>
                {
                    // A null asset gives an empty table, and a failed load leaves the previous
                    // table, which may be empty.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () => { if (mTable == null) { mTable = new ClMunicipalityMst[0]; } onLoaded.Call(); });
        }

        /// <summary>
        /// ローカルからテーブルのロードを行います
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            // No failure callback is passed here, so onLoaded runs only through the success
            // handler.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_municipality",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// CSV文字列からテーブルのロードを行います
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Empty or whitespace text gives a zero-length table rather than null.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClMunicipalityMst[0];
                return;
            }

            // Each non-empty line becomes one row. For example, "3,13,Sample" becomes Id 3,
            // PrefectureId 13 and Name "Sample".
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClMunicipalityMst[lines.Length];
            for (var i = 0; i < lines.Length; i++)
            {
                var tokens = lines[i].Split(',');

                // Both ids are converted to unsigned 32-bit values, and 0 is the fallback argument
                // handed to the conversion helper.
                var id = tokens.ElementAtOrDefault(0).ToUIntOrDefault(0);
                var prefecture_id = tokens.ElementAtOrDefault(1).ToUIntOrDefault(0);
                // Name is the last column, so it keeps any trailing '\r', and a name containing a
                // comma is cut at that comma.
                var name = tokens.ElementAtOrDefault(2);

                mTable[i] = new ClMunicipalityMst(id, prefecture_id, name);
            }
        }

        /// <summary>
        /// テーブルの内容を CSV 形式で表現した文字列を返します
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// テーブルの配列を取得します。
        /// </summary>
        public static ClMunicipalityMst[] Items { get { return mTable; } }

        #region Find Or FindAll

        /// <summary>
        /// ID が一致する ClMunicipalityMst 構造体を検索します。
        /// </summary>
        public static ClMunicipalityMst FindAtId(this IList<ClMunicipalityMst> self, UInt32 id)
        {
            return self.Find(c => c.Id == id);
        }

        /// <summary>
        /// 都道府県ID が一致する ClMunicipalityMst 構造体を検索します。
        /// </summary>
        public static ClMunicipalityMst FindAtPrefectureId(this IList<ClMunicipalityMst> self, UInt32 prefecture_id)
        {
            // Returns a single row; FindAllAtPrefectureId is the method that lists every
            // municipality with this prefecture id.
            return self.Find(c => c.PrefectureId == prefecture_id);
        }

        /// <summary>
        /// 市区町村名 が一致する ClMunicipalityMst 構造体を検索します。
        /// </summary>
        public static ClMunicipalityMst FindAtName(this IList<ClMunicipalityMst> self, string name)
        {
            // The match is exact and case-sensitive, so a stored name that still carries a '\r'
            // does not match the bare name.
            return self.Find(c => c.Name == name);
        }

        /// <summary>
        /// ID が一致する ClMunicipalityMst 構造体を全て検索します。
        /// </summary>
        public static ClMunicipalityMst[] FindAllAtId(this IList<ClMunicipalityMst> self, UInt32 id)
        {
            return self.FindAll(c => c.Id == id);
        }

        /// <summary>
        /// 都道府県ID が一致する ClMunicipalityMst 構造体を全て検索します。
        /// </summary>
        public static ClMunicipalityMst[] FindAllAtPrefectureId(this IList<ClMunicipalityMst> self, UInt32 prefecture_id)
        {
            return self.FindAll(c => c.PrefectureId == prefecture_id);
        }

        /// <summary>
        /// 市区町村名 が一致する ClMunicipalityMst 構造体を全て検索します。
        /// </summary>
        public static ClMunicipalityMst[] FindAllAtName(this IList<ClMunicipalityMst> self, string name)
        {
            return self.FindAll(c => c.Name == name);
        }

        #endregion

        /// <summary>
        /// ID が一致する ClMunicipalityMst 構造体を検索します
        /// </summary>
        public static ClMunicipalityMst Find(UInt32 id)
        {
            // Searches the loaded array by Id and returns null when nothing matches. It throws
            // while no load has run, because Array.Find rejects a null array.
            return Array.Find(mTable, c => c.Id == id);
        }
    }

    /// <summary>
    /// 市区町村リスト
    /// </summary>
    [Serializable]
    public sealed class ClMunicipalityMst
    {
        /// <summary>
        /// Unity serializes these private fields, while code reads them only through the properties
        /// below.
        /// </summary>
        [SerializeField]
        private UInt32 _id;
        [SerializeField]
        private UInt32 _prefectureId;
        [SerializeField]
        private string _name;

        public ClMunicipalityMst() { }

        /// <summary>
        /// Stores the three parsed values unchanged; a missing name column leaves Name null.
        /// </summary>
        public ClMunicipalityMst(UInt32 id, UInt32 prefecture_id, string name)
        {
            this._id = id;
            this._prefectureId = prefecture_id;
            this._name = name;
        }

        /// <summary>
        /// ID
        /// </summary>
        public UInt32 Id { get { return _id; } }
        /// <summary>
        /// 都道府県ID
        /// </summary>
        public UInt32 PrefectureId { get { return _prefectureId; } }
        /// <summary>
        /// 市区町村名
        /// </summary>
        public string Name { get { return _name; } }



        /// <summary>
        /// Used by the table's static ToString to render one line per row.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
    }
}

//------------------------------------------------------------------------------
// cl_mypage_news.csv
//------------------------------------------------------------------------------
namespace LordaNia
{
    /// <summary>
    /// お知らせリストを保持するクラス
    /// </summary>
    public static class ClMypageNewsTable
    {
        /// <summary>
        /// テーブルの配列
        /// </summary>
        private static ClMypageNewsMst[] mTable;

        /// <summary>
        /// アセットバインドからテーブルのロードを行います
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_mypage_news.csv",
                text =>
                {
                    // A null asset gives an empty table. On failure the old table, possibly empty,
                    // is kept.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () => { if (mTable == null) { mTable = new ClMypageNewsMst[0]; } onLoaded.Call(); });
        }

        /// <summary>
        /// ローカルからテーブルのロードを行います
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_mypage_news",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// CSV文字列からテーブルのロードを行います
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Empty or whitespace text leaves an empty, non-null table.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClMypageNewsMst[0];
                return;
            }

            // Blank lines are dropped and every other line becomes one news row, with no header
            // line skipped.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClMypageNewsMst[lines.Length];
            for (var i = 0; i < lines.Length; i++)
            {
                // For example, "7,Hello, world" splits into "7", "Hello" and " world". This gives
                // NewsId 7 and Text "Hello", and the third token is never read, so news text
                // cannot contain a comma.
                var tokens = lines[i].Split(',');

                // 0 is the fallback argument handed to the integer conversion for the news id.
                var news_id = tokens.ElementAtOrDefault(0).ToIntOrDefault(0);
                var text = tokens.ElementAtOrDefault(1);

                mTable[i] = new ClMypageNewsMst(news_id, text);
            }
        }

        /// <summary>
        /// テーブルの内容を CSV 形式で表現した文字列を返します
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// テーブルの配列を取得します。
        /// </summary>
        public static ClMypageNewsMst[] Items { get { return mTable; } }

        #region Find Or FindAll

        /// <summary>
        /// お知らせID が一致する ClMypageNewsMst 構造体を検索します。
        /// </summary>
        public static ClMypageNewsMst FindAtNewsId(this IList<ClMypageNewsMst> self, Int32 news_id)
        {
            return self.Find(c => c.NewsId == news_id);
        }

        /// <summary>
        /// テキスト が一致する ClMypageNewsMst 構造体を検索します。
        /// </summary>
        public static ClMypageNewsMst FindAtText(this IList<ClMypageNewsMst> self, string text)
        {
            // Text is compared with ordinal ==, so a stored text with a trailing '\r' does not
            // match the same words without it.
            return self.Find(c => c.Text == text);
        }

        /// <summary>
        /// お知らせID が一致する ClMypageNewsMst 構造体を全て検索します。
        /// </summary>
        public static ClMypageNewsMst[] FindAllAtNewsId(this IList<ClMypageNewsMst> self, Int32 news_id)
        {
            // Returns every row with this NewsId, since the loader keeps duplicate ids as separate
            // rows.
            return self.FindAll(c => c.NewsId == news_id);
        }

        /// <summary>
        /// テキスト が一致する ClMypageNewsMst 構造体を全て検索します。
        /// </summary>
        public static ClMypageNewsMst[] FindAllAtText(this IList<ClMypageNewsMst> self, string text)
        {
            return self.FindAll(c => c.Text == text);
        }

        #endregion

        /// <summary>
        /// NewsID が一致する ClMypageNewsMst 構造体を検索します
        /// </summary>
        public static ClMypageNewsMst Find(Int32 news_id)
        {
            // Searches the static table by NewsId and returns null on no match. As with the other
            // tables, it throws if called before any load has set mTable.
            return Array.Find(mTable, c => c.NewsId == news_id);
        }
    }

    /// <summary>
    /// お知らせリスト
    /// </summary>
    [Serializable]
    public sealed class ClMypageNewsMst
    {
        [SerializeField]
        private Int32 _newsId;
        [SerializeField]
        private string _text;

        public ClMypageNewsMst() { }

        /// <summary>
        /// Keeps the id and the raw text token as given.
        /// </summary>
        public ClMypageNewsMst(Int32 news_id, string text)
        {
            this._newsId = news_id;
            this._text = text;
        }

        /// <summary>
        /// お知らせID
        /// </summary>
        public Int32 NewsId { get { return _newsId; } }
        /// <summary>
        /// テキスト
        /// </summary>
        public string Text { get { return _text; } }



        /// <summary>
        /// Rendered through SelsatiaUtils.ToLogString, which the table's ToString joins line by
        /// line.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
    }
}
