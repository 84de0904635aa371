/*
 * Holds one row of the tension-adjustment master: a change type, a slump value with its release
 * threshold and the tension granted on release, plus a maximum tension and the slump granted when
 * that maximum is hit. ClTensionTable.LoadFromCsv fills the fields through the six-argument
 * constructor, or Unity fills the private serialized fields. After that, read-only properties
 * expose the values, so a built row is never changed by this class.
 */
using UnityEngine;
using System;
using Selsatia.Common;

namespace LordaNia {
// クライアント・サーバー調整 テンション調整
[Serializable]
public sealed class ClTensionMst {

    [SerializeField]
    //テンション調整種別
    TENSION_CHANGE_TYPE _tensionChangeType;
    
    [SerializeField]
    //沈滞値
    Int32 _slump;
    
    [SerializeField]
    //沈滞値解除値
    Int32 _slumpRelease;
    
    [SerializeField]
    //沈滞値解除時に取得するテンション
    Int32 _slumpReleaseAdjust;
    
    [SerializeField]
    //テンションの最大値
    Int32 _maxTension;
    
    [SerializeField]
    //テンションMAX時に取得する沈滞値
    Int32 _maxTensionAdjust;
    


    /// <summary>
    /// Leaves every field at its type default: 0 for the integers and the enum's zero value.
    /// </summary>
    public ClTensionMst(){
    }

    /// <summary>
    /// Parameters follow the CSV column order used by ClTensionTable.LoadFromCsv, columns 0 to 5.
    /// </summary>
    public ClTensionMst(TENSION_CHANGE_TYPE tension_change_type, Int32 slump, Int32 slump_release, Int32 slump_release_adjust, Int32 max_tension, Int32 max_tension_adjust){
        _tensionChangeType = tension_change_type;
        _slump = slump;
        _slumpRelease = slump_release;
        _slumpReleaseAdjust = slump_release_adjust;
        _maxTension = max_tension;
        _maxTensionAdjust = max_tension_adjust;
    }

    //テンション調整種別
    public TENSION_CHANGE_TYPE TensionChangeType {
        get {
            return _tensionChangeType;
        }
    }

    //沈滞値
    public Int32 Slump {
        get {
            return _slump;
        }
    }

    //沈滞値解除値
    public Int32 SlumpRelease {
        get {
            return _slumpRelease;
        }
    }

    //沈滞値解除時に取得するテンション
    public Int32 SlumpReleaseAdjust {
        get {
            return _slumpReleaseAdjust;
        }
    }

    //テンションの最大値
    public Int32 MaxTension {
        get {
            return _maxTension;
        }
    }

    //テンションMAX時に取得する沈滞値
    public Int32 MaxTensionAdjust {
        get {
            return _maxTensionAdjust;
        }
    }

    /// <summary>
    /// Delegates to the ToLogString extension, so ClTensionTable.ToString prints each row in that
    /// format.
    /// </summary>
    public override string ToString(){
        return this.ToLogString();
    }
}

}
