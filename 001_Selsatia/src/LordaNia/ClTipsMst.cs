/*
 * Holds one tips page: an id, a display-order id, a title, the page text and a texture name, plus
 * the speaking character and the character and facial expression shown on the left and right.
 * ClTipsTable.LoadFromCsv builds instances through the ten-argument constructor, or Unity fills
 * the private serialized fields. The read-only properties then return the stored values unchanged.
 * The three string fields can be null when their CSV columns are missing.
 */
using UnityEngine;
using System;
using Selsatia.Common;

namespace LordaNia {
// TIPSデータ
[Serializable]
public sealed class ClTipsMst {

    [SerializeField]
    //ID
    UInt32 _id;
    
    [SerializeField]
    //表示順ID
    UInt32 _orderId;
    
    [SerializeField]
    //タイトル
    string _title;
    
    [SerializeField]
    //ページ文言
    string _text;
    
    [SerializeField]
    //テクスチャ名
    string _textureName;
    
    [SerializeField]
    //喋らせるキャラクタータイプ
    ADV_CHARACTER_TYPE _speakerType;
    
    [SerializeField]
    //左の立ち絵
    ADV_CHARACTER_TYPE _leftCharaType;
    
    [SerializeField]
    //左の立ち絵の表情
    ADV_FACE_TYPE _leftCharaFaceType;
    
    [SerializeField]
    //右の立ち絵
    ADV_CHARACTER_TYPE _rightCharaType;
    
    [SerializeField]
    //右の立ち絵の表情
    ADV_FACE_TYPE _rightCharaFaceType;
    


    /// <summary>
    /// Leaves the ids at 0, the strings null and the enums at their zero value.
    /// </summary>
    public ClTipsMst(){
    }

    /// <summary>
    /// Parameters follow CSV columns 0 to 9 as read by ClTipsTable.LoadFromCsv.
    /// </summary>
    public ClTipsMst(UInt32 id, UInt32 order_id, string title, string text, string texture_name, ADV_CHARACTER_TYPE speaker_type, ADV_CHARACTER_TYPE left_chara_type, ADV_FACE_TYPE left_chara_face_type, ADV_CHARACTER_TYPE right_chara_type, ADV_FACE_TYPE right_chara_face_type){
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

    //ID
    public UInt32 Id {
        get {
            return _id;
        }
    }

    //表示順ID
    public UInt32 OrderId {
        get {
            return _orderId;
        }
    }

    //タイトル
    public string Title {
        get {
            return _title;
        }
    }

    //ページ文言
    public string Text {
        // Holds the raw column text. It cannot contain a comma, because the loader splits lines on
        // every comma.
        get {
            return _text;
        }
    }

    //テクスチャ名
    public string TextureName {
        get {
            return _textureName;
        }
    }

    //喋らせるキャラクタータイプ
    public ADV_CHARACTER_TYPE SpeakerType {
        get {
            return _speakerType;
        }
    }

    //左の立ち絵
    public ADV_CHARACTER_TYPE LeftCharaType {
        get {
            return _leftCharaType;
        }
    }

    //左の立ち絵の表情
    public ADV_FACE_TYPE LeftCharaFaceType {
        get {
            return _leftCharaFaceType;
        }
    }

    //右の立ち絵
    public ADV_CHARACTER_TYPE RightCharaType {
        get {
            return _rightCharaType;
        }
    }

    //右の立ち絵の表情
    public ADV_FACE_TYPE RightCharaFaceType {
        get {
            return _rightCharaFaceType;
        }
    }

    /// <summary>
    /// Delegates to the ToLogString extension, which ClTipsTable.ToString relies on per row.
    /// </summary>
    public override string ToString(){
        return this.ToLogString();
    }
}

}
