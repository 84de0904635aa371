/*
 * Keeps the tips master in one static array shared by all members. LoadFromAssetBundle or
 * LoadFromLocal pass the CSV text to LoadFromCsv, which rebuilds the whole array from scratch.
 * Items hands out that array, and the FindAt/FindAllAt extensions search any list of tips passed
 * to them. There is no class-level lookup on the stored array, so callers search through Items.
 * Before a load, Items is null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
// TIPSデータ
public static class ClTipsTable {
    /// <summary>
    /// Null until the first load. A parse replaces the array, so arrays handed out earlier keep the
    /// old rows.
    /// </summary>
    static ClTipsMst[] mTable = null; 

    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
        // onLoaded runs on success and on failure. A failed bundle load keeps the previous table, or an empty one.
        Loader.LoadAssetBundle<TextAsset>("Master/cl_tips.csv", (text) => {
            // A null asset becomes a null string, which LoadFromCsv turns into an empty table.
            LoadFromCsv(text != null ? text.text : null);
            onLoaded.Call();
        }, () => {
            if (mTable == null) { mTable = new ClTipsMst[0]; }
            onLoaded.Call();
        });
    }

    public static void LoadFromLocal(Action onLoaded = null)
    {   
        // No failure callback is passed on this path, so a failed load keeps whatever mTable held.
        Loader.LoadResources<TextAsset>("LocalData/Master/cl_tips", (text) => {
            LoadFromCsv(text != null ? text.text : null);
            onLoaded.Call();
        });     
    }

    public static void LoadFromCsv(string csv){
        // Null or whitespace-only text produces an empty array rather than null.
        if (csv.IsNullOrWhiteSpace()) {
            mTable = new ClTipsMst[0];
            return;
        }

        // Every non-empty line is a data row and no header is skipped. The row count equals the
        // number of non-empty lines.
        var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        mTable = new ClTipsMst[lines.Length];
        for(var i= 0; i < lines.Length; i ++){
            // データ行
            var col = lines[i].Split(',');

            // A missing id column arrives as null and is converted with fallback 0, so several
            // malformed rows can share id 0.
            var id = col.ElementAtOrDefault(0).ToUIntOrDefault(0);
            var orderId = col.ElementAtOrDefault(1).ToUIntOrDefault(0);
            // Strings are stored exactly as split, with no trimming. A missing column stays null,
            // and a column present but empty stays "".
            var title = col.ElementAtOrDefault(2);
            var text = col.ElementAtOrDefault(3);
            var textureName = col.ElementAtOrDefault(4);
            var speakerType = col.ElementAtOrDefault(5).ToEnumOrDefault<ADV_CHARACTER_TYPE>(ADV_CHARACTER_TYPE.NONE);
            var leftCharaType = col.ElementAtOrDefault(6).ToEnumOrDefault<ADV_CHARACTER_TYPE>(ADV_CHARACTER_TYPE.NONE);
            // Missing or unparsed expression columns fall back to normal, while the character
            // columns fall back to NONE.
            var leftCharaFaceType = col.ElementAtOrDefault(7).ToEnumOrDefault<ADV_FACE_TYPE>(ADV_FACE_TYPE.normal);
            var rightCharaType = col.ElementAtOrDefault(8).ToEnumOrDefault<ADV_CHARACTER_TYPE>(ADV_CHARACTER_TYPE.NONE);
            var rightCharaFaceType = col.ElementAtOrDefault(9).ToEnumOrDefault<ADV_FACE_TYPE>(ADV_FACE_TYPE.normal);

            // Rows keep file order. OrderId is stored but not used to sort.
            mTable[i] = new ClTipsMst(id, orderId, title, text, textureName, speakerType, leftCharaType, leftCharaFaceType, rightCharaType, rightCharaFaceType);
        }
    }

    /// <summary>
    /// Returns the live shared array, so changes to its elements reach every reader.
    /// </summary>
    public static ClTipsMst[] Items {
        get {
            return mTable;
        }
    }

    /// <summary>
    /// Returns an empty string for a null or empty table. Otherwise it joins each row's ToString
    /// with "\n".
    /// </summary>
    public static string ToString() {
        if (mTable.IsNullOrEmpty()) {
            return string.Empty;
        }
        return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// Returns the first row with this id in list order. Ids are not checked for uniqueness while
    /// loading.
    /// </summary>
    public static ClTipsMst FindAtId(this IList<ClTipsMst> self, UInt32 id) {
        return self.Find(c => c.Id == id);
    }

    public static ClTipsMst FindAtOrderId(this IList<ClTipsMst> self, UInt32 order_id) {
        return self.Find(c => c.OrderId == order_id);
    }

    /// <summary>
    /// The string lookups use ==, which compares ordinally and case-sensitively. A null argument
    /// matches rows whose column was missing.
    /// </summary>
    public static ClTipsMst FindAtTitle(this IList<ClTipsMst> self, string title) {
        return self.Find(c => c.Title == title);
    }

    public static ClTipsMst FindAtText(this IList<ClTipsMst> self, string text) {
        return self.Find(c => c.Text == text);
    }

    public static ClTipsMst FindAtTextureName(this IList<ClTipsMst> self, string texture_name) {
        return self.Find(c => c.TextureName == texture_name);
    }

    public static ClTipsMst FindAtSpeakerType(this IList<ClTipsMst> self, ADV_CHARACTER_TYPE speaker_type) {
        return self.Find(c => c.SpeakerType == speaker_type);
    }

    public static ClTipsMst FindAtLeftCharaType(this IList<ClTipsMst> self, ADV_CHARACTER_TYPE left_chara_type) {
        return self.Find(c => c.LeftCharaType == left_chara_type);
    }

    public static ClTipsMst FindAtLeftCharaFaceType(this IList<ClTipsMst> self, ADV_FACE_TYPE left_chara_face_type) {
        return self.Find(c => c.LeftCharaFaceType == left_chara_face_type);
    }

    public static ClTipsMst FindAtRightCharaType(this IList<ClTipsMst> self, ADV_CHARACTER_TYPE right_chara_type) {
        return self.Find(c => c.RightCharaType == right_chara_type);
    }

    public static ClTipsMst FindAtRightCharaFaceType(this IList<ClTipsMst> self, ADV_FACE_TYPE right_chara_face_type) {
        return self.Find(c => c.RightCharaFaceType == right_chara_face_type);
    }

    /// <summary>
    /// The FindAll variants return all matching rows as an array, keeping list order.
    /// </summary>
    public static ClTipsMst[] FindAllAtId(this IList<ClTipsMst> self, UInt32 id) {
        return self.FindAll(c => c.Id == id);
    }

    public static ClTipsMst[] FindAllAtOrderId(this IList<ClTipsMst> self, UInt32 order_id) {
        return self.FindAll(c => c.OrderId == order_id);
    }

    public static ClTipsMst[] FindAllAtTitle(this IList<ClTipsMst> self, string title) {
        return self.FindAll(c => c.Title == title);
    }

    public static ClTipsMst[] FindAllAtText(this IList<ClTipsMst> self, string text) {
        return self.FindAll(c => c.Text == text);
    }

    public static ClTipsMst[] FindAllAtTextureName(this IList<ClTipsMst> self, string texture_name) {
        return self.FindAll(c => c.TextureName == texture_name);
    }

    public static ClTipsMst[] FindAllAtSpeakerType(this IList<ClTipsMst> self, ADV_CHARACTER_TYPE speaker_type) {
        return self.FindAll(c => c.SpeakerType == speaker_type);
    }

    public static ClTipsMst[] FindAllAtLeftCharaType(this IList<ClTipsMst> self, ADV_CHARACTER_TYPE left_chara_type) {
        return self.FindAll(c => c.LeftCharaType == left_chara_type);
    }

    public static ClTipsMst[] FindAllAtLeftCharaFaceType(this IList<ClTipsMst> self, ADV_FACE_TYPE left_chara_face_type) {
        return self.FindAll(c => c.LeftCharaFaceType == left_chara_face_type);
    }

    public static ClTipsMst[] FindAllAtRightCharaType(this IList<ClTipsMst> self, ADV_CHARACTER_TYPE right_chara_type) {
        return self.FindAll(c => c.RightCharaType == right_chara_type);
    }

    public static ClTipsMst[] FindAllAtRightCharaFaceType(this IList<ClTipsMst> self, ADV_FACE_TYPE right_chara_face_type) {
        return self.FindAll(c => c.RightCharaFaceType == right_chara_face_type);
    }
}

}
