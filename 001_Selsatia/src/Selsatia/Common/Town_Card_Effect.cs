/// 
/// Town_Card_Effect.cs
/// This is an auto-generated file of Block unit.
/// 

using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
  /// <summary>
  /// Block unit
  /// </summary>
  [Serializable]
  public sealed class Town_Card_Effect : LWFBase, IDisposable {
    /// <summary>
    /// イベント：EndEvent（一度だけ呼ばれる）
    /// </summary>
    public Action mEndEventOnce = delegate { };
    /// <summary>
    /// イベント：EndEvent
    /// </summary>
    public event Action mEndEvent = delegate { };

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    public Town_Card_Effect( GameObject gameObject ) : base( gameObject ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    /// <param name="name">インスタンス名</param>
    public Town_Card_Effect( GameObject gameObject, string name ) : base( gameObject, name ) {
    }

    /// <summary>
    /// コンストラクタ
    /// ※ LwfManager直下に配置する場合に使用する
    /// 　基本的に使用しない
    /// </summary>
    /// <param name="lwfUI">親となるLwfManagerLayers</param>
    public Town_Card_Effect( LwfUI lwfUI ) : base( lwfUI ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="original">複製元</param>
    public Town_Card_Effect( Town_Card_Effect original ) : base( original.GameObject ) {
    }

    /// <summary>
    /// ラベル：Label_End
    /// 対象インスタンス: AchievmentEffect, Town_Card_Effect
    /// 単発
    /// </summary>
    public static readonly string LABEL_END = "Label_End";
    /// <summary>
    /// ラベル：Label_Start
    /// 対象インスタンス: AchievmentEffect, Town_Card_Effect
    /// 単発
    /// </summary>
    public static readonly string LABEL_START = "Label_Start";

    /// <summary>
    /// Town_Card_Effectをクローン
    /// </summary>
    public Town_Card_Effect Clone() {
      // The new instance wraps a cloned GameObject. Its EndEvent delegates are new and empty, so
      // existing subscriptions stay on this instance only.
      return new Town_Card_Effect( GameObjectUtils.Clone( GameObject ) );
    }

    /// <summary>
    /// 破棄処理を行う
    /// </summary>
    protected override void DoDispose() {
      // No-op delegates replace the listeners, so this instance no longer holds them and invoking
      // the fields does nothing.
      mEndEvent = delegate { };
      mEndEventOnce = delegate { };
    }

    /// <summary>
    /// 再生：Label_End
    /// </summary>
    public void LabelEnd() {
      Play( LABEL_END );
    }

    /// <summary>
    /// 再生：Label_Start
    /// </summary>
    public void LabelStart() {
      Play( LABEL_START );
    }

    /// <summary>
    /// 動的ラベル： Label です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void Label( object arg0 ) {
      // arg0 is formatted into "Label_{0}". For example, Label("End") plays "Label_End", the same
      // label as LabelEnd(). The result must name a label present in the animation data.
      Play( string.Format( "Label_{0}", arg0 ) );
    }

    /// <summary>
    /// LWFのロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void Load( Action act = null ) {
      // SetEvent is only called once the data has loaded, and act follows it, so subscribers are
      // reached from the first played label onward.
      Load(
        "LWF/Town_Card_Effect.lwfdata/Town_Card_Effect",
        () => {
          // The order is persistent listeners, then the one-shot. The one-shot field is replaced
          // before it runs, so a one-shot set again during that call survives until the next
          // EndEvent.
          SetEvent( "EndEvent", delegate { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = delegate { }; once.Call(); } );
          act.Call();
        }
      );
    }

    /// <summary>
    /// LWFのローカルロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void LoadFromLocal( Action act = null ) {
      LoadFromLocal(
        "LWF/Town_Card_Effect.lwfdata/Town_Card_Effect",
        () => {
          // This must be kept identical to the handler in Load, since the two load paths register
          // events separately.
          SetEvent( "EndEvent", delegate { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = delegate { }; once.Call(); } );
          act.Call();
        }
      );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, Action<Town_Card_Effect> onCreated = null ) {
      // Uses DEFAULT_RENDERQUEUE and, one overload further, the instance name "Town_Card_Effect".
      Create( parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, Action<Town_Card_Effect> onCreated = null ) {
      Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, int renderQueue, Action<Town_Card_Effect> onCreated = null ) {
      Create("Town_Card_Effect", parent, renderQueue, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, int renderQueue, Action<Town_Card_Effect> onCreated = null ) {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Town_Card_Effect(gameObject);

      // onCreated is only called from the load callback, after SetRenderQueue, so it never
      // receives an unloaded instance.
      lwfData.Load(
        () => {
          lwfData.SetRenderQueue( renderQueue );
          onCreated.Call( lwfData );
        }
      );
    }
}
}
