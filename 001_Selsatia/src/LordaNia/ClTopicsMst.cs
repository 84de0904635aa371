/*
 * Holds one backstage conversation line: an id, a category, a parameter type kept as plain text,
 * the line's wording and a priority. Instances come from the five-argument constructor or from
 * Unity filling the private serialized fields, and the read-only properties return those values
 * unchanged.
 */
using UnityEngine;
using System;
using Selsatia.Common;

namespace LordaNia {
// 舞台裏の会話スクリプト
[Serializable]
public sealed class ClTopicsMst {

    [SerializeField]
    //ID
    Int32 _topicsId;
    
    [SerializeField]
    //種類
    TOPICS_CATEGORY_TYPE _topicsCategoryType;
    
    /// <summary>
    /// Stored as a string, not an enum, so any text is accepted without validation.
    /// </summary>
    [SerializeField]
    //パラメータタイプ
    string _topicsParamType;
    
    [SerializeField]
    //文言
    string _text;
    
    [SerializeField]
    //優先度
    Int32 _priority;
    


    /// <summary>
    /// Leaves the integers at 0, the strings null and the category at its zero value.
    /// </summary>
    public ClTopicsMst(){
    }

    public ClTopicsMst(Int32 topics_id, TOPICS_CATEGORY_TYPE topics_category_type, string topics_param_type, string text, Int32 priority){
        _topicsId = topics_id;
        _topicsCategoryType = topics_category_type;
        _topicsParamType = topics_param_type;
        _text = text;
        _priority = priority;
    }

    //ID
    public Int32 TopicsId {
        get {
            return _topicsId;
        }
    }

    //種類
    public TOPICS_CATEGORY_TYPE TopicsCategoryType {
        get {
            return _topicsCategoryType;
        }
    }

    //パラメータタイプ
    public string TopicsParamType {
        get {
            return _topicsParamType;
        }
    }

    //文言
    public string Text {
        get {
            return _text;
        }
    }

    //優先度
    public Int32 Priority {
        get {
            return _priority;
        }
    }

    /// <summary>
    /// Delegates to the ToLogString extension for log output.
    /// </summary>
    public override string ToString(){
        return this.ToLogString();
    }
}

}
