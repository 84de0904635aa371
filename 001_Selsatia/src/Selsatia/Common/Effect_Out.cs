/// 
/// Effect_Out.cs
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
  public sealed class Effect_Out : LWFBase, IDisposable {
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
    public Effect_Out( GameObject gameObject ) : base( gameObject ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    /// <param name="name">インスタンス名</param>
    public Effect_Out( GameObject gameObject, string name ) : base( gameObject, name ) {
    }

    /// <summary>
    /// コンストラクタ
    /// ※ LwfManager直下に配置する場合に使用する
    /// 　基本的に使用しない
    /// </summary>
    /// <param name="lwfUI">親となるLwfManagerLayers</param>
    public Effect_Out( LwfUI lwfUI ) : base( lwfUI ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="original">複製元</param>
    public Effect_Out( Effect_Out original ) : base( original.GameObject ) {
    }

    /// <summary>
    /// ラベル：Label_End
    /// 対象インスタンス: Effect_Out
    /// 単発
    /// </summary>
    public static readonly string LABEL_END = "Label_End";
    /// <summary>
    /// ラベル：Label_Start
    /// 対象インスタンス: Effect_Out
    /// 単発
    /// </summary>
    public static readonly string LABEL_START = "Label_Start";

    /// <summary>
    /// Effect_Outをクローン
    /// </summary>
    public Effect_Out Clone() {
      // The clone's EndEvent delegates start empty, so listeners must be added again to the
      // returned instance.
      return new Effect_Out( GameObjectUtils.Clone( GameObject ) );
    }

    /// <summary>
    /// 破棄処理を行う
    /// </summary>
    protected override void DoDispose() {
      // Clearing to no-op delegates instead of null keeps later calls on these fields harmless and
      // drops listener references.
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
      // Label("Start") formats to "Label_Start", the same as LabelStart(). arg0 only needs to
      // format to a label name defined in the animation.
      Play( string.Format( "Label_{0}", arg0 ) );
    }

    /// <summary>
    /// LWFのロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void Load( Action act = null ) {
      // Events are hooked inside the completion callback, after the data is loaded, and act is
      // called last.
      Load(
        "LWF/Effect_Out.lwfdata/Effect_Out",
        () => {
          // Persistent listeners run on every EndEvent, the one-shot only on the first. The
          // one-shot is detached before its call, so re-subscribing from within it is kept for the
          // next EndEvent.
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
        "LWF/Effect_Out.lwfdata/Effect_Out",
        () => {
          // Keep this in step with Load. Both paths register the same EndEvent handler separately.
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
    public static void Create( GameObject parent, Action<Effect_Out> onCreated = null ) {
      // The default render queue is supplied here, and the next overload names the object
      // "Effect_Out".
      Create( parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, Action<Effect_Out> onCreated = null ) {
      Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, int renderQueue, Action<Effect_Out> onCreated = null ) {
      Create("Effect_Out", parent, renderQueue, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, int renderQueue, Action<Effect_Out> onCreated = null ) {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Effect_Out(gameObject);

      // onCreated fires from inside the load callback, after the render queue is set, never before
      // the data is loaded.
      lwfData.Load(
        () => {
          lwfData.SetRenderQueue( renderQueue );
          onCreated.Call( lwfData );
        }
      );
    }
}
}
