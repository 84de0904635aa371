/// <summary>
///  cl_local_tips.csv テーブル.
/// </summary>
using Selsatia.Common;
using System;
using UnityEngine;
namespace LordaNia
{
    /// <summary>
    /// One row of the local tips master: id, display order, title, text, texture name, the speaker,
    /// and a character and face on each side. Values are set only by the constructor or by Unity
    /// serialization through the parameterless constructor, and the properties expose them
    /// read-only.
    /// </summary>
    [Serializable]
    public sealed class ClLocalTipsMst
    {
        [SerializeField] private  uint _id;
        /// <summary>
        /// Kept apart from _id, so sorting tips by OrderId does not depend on the id values.
        /// </summary>
        [SerializeField] private  uint _orderId;
        [SerializeField] private  string _title;
        [SerializeField] private  string _text;
        [SerializeField] private  string _textureName;
        /// <summary>
        /// The speaker and both side characters share ADV_CHARACTER_TYPE, so SpeakerType can be
        /// compared directly with LeftCharaType or RightCharaType. Each side's face has its own
        /// ADV_FACE_TYPE field.
        /// </summary>
        [SerializeField] private  ADV_CHARACTER_TYPE _speakerType;
        [SerializeField] private  ADV_CHARACTER_TYPE _leftCharaType;
        [SerializeField] private  ADV_FACE_TYPE _leftCharaFaceType;
        [SerializeField] private  ADV_CHARACTER_TYPE _rightCharaType;
        [SerializeField] private  ADV_FACE_TYPE _rightCharaFaceType;
        public ClLocalTipsMst() {}
        /// <summary>
        /// Parameters map in order onto the ten fields with no checks, so null strings and any enum
        /// values are stored as given.
        /// </summary>
        public ClLocalTipsMst(uint id, uint order_id, string title, string text, string texture_name, ADV_CHARACTER_TYPE speaker_type, ADV_CHARACTER_TYPE left_chara_type, ADV_FACE_TYPE left_chara_face_type, ADV_CHARACTER_TYPE right_chara_type, ADV_FACE_TYPE right_chara_face_type)
        {
            _id = id;
            _orderId = order_id;
            _title = title;
            _text = text;
            _textureName = texture_name;
            _speakerType = speaker_type;
            _leftCharaType = left_chara_type;
            _leftCharaFaceType = left_chara_face_type;
            _rightCharaType = right_chara_type;
            _rightCharaFaceType = right_chara_face_type;
        }
        /// <summary>
        /// ID
        /// </summary>
        public uint Id { get { return _id; } }
        /// <summary>
        /// 並び順
        /// </summary>
        public uint OrderId { get { return _orderId; } }
        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get { return _title; } }
        /// <summary>
        /// テキスト
        /// </summary>
        public string Text { get { return _text; } }
        /// <summary>
        /// テクスチャ名
        /// </summary>
        public string TextureName { get { return _textureName; } }
        /// <summary>
        /// 話している人
        /// </summary>
        public ADV_CHARACTER_TYPE SpeakerType { get { return _speakerType; } }
        /// <summary>
        /// 左のキャラ
        /// </summary>
        public ADV_CHARACTER_TYPE LeftCharaType { get { return _leftCharaType; } }
        /// <summary>
        /// 左のキャラ表情
        /// </summary>
        public ADV_FACE_TYPE LeftCharaFaceType { get { return _leftCharaFaceType; } }
        /// <summary>
        /// 右のキャラ
        /// </summary>
        public ADV_CHARACTER_TYPE RightCharaType { get { return _rightCharaType; } }
        /// <summary>
        /// 右のキャラ表情
        /// </summary>
        public ADV_FACE_TYPE RightCharaFaceType { get { return _rightCharaFaceType; } }
        /// <summary>
        /// Delegates to SelsatiaUtils.ToLogString, the same formatter the other master rows use.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
    }
}
