/// 
/// Effect_Safe.cs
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
  public sealed class Effect_Safe : LWFBase, IDisposable {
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
    public Effect_Safe( GameObject gameObject ) : base( gameObject ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    /// <param name="name">インスタンス名</param>
    public Effect_Safe( GameObject gameObject, string name ) : base( gameObject, name ) {
    }

    /// <summary>
    /// コンストラクタ
    /// ※ LwfManager直下に配置する場合に使用する
    /// 　基本的に使用しない
    /// </summary>
    /// <param name="lwfUI">親となるLwfManagerLayers</param>
    public Effect_Safe( LwfUI lwfUI ) : base( lwfUI ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="original">複製元</param>
    public Effect_Safe( Effect_Safe original ) : base( original.GameObject ) {
    }

    /// <summary>
    /// ラベル：Label_End
    /// 対象インスタンス: AchievmentEffect, Effect_Safe
    /// 単発
    /// </summary>
    public static readonly string LABEL_END = "Label_End";
    /// <summary>
    /// ラベル：Label_Start
    /// 対象インスタンス: AchievmentEffect, Effect_Safe
    /// 単発
    /// </summary>
    public static readonly string LABEL_START = "Label_Start";

    /// <summary>
    /// Effect_Safeをクローン
    /// </summary>
    public Effect_Safe Clone() {
      // The clone gets a fresh wrapper with empty EndEvent delegates. Subscribers of this instance
      // must subscribe to the clone again.
      return new Effect_Safe( GameObjectUtils.Clone( GameObject ) );
    }

    /// <summary>
    /// 破棄処理を行う
    /// </summary>
    protected override void DoDispose() {
      // Resetting to no-op delegates drops listener references while keeping the fields callable.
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
      // Builds the label name from arg0, so Label("Start") plays "Label_Start", the same as
      // LabelStart(). Any text the animation does not define is still passed to Play.
      Play( string.Format( "Label_{0}", arg0 ) );
    }

    /// <summary>
    /// LWFのロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void Load( Action act = null ) {
      // Handlers are wired inside the load callback, after the data exists, and before act runs.
      Load(
        "LWF/Effect_Safe.lwfdata/Effect_Safe",
        () => {
          // Persistent listeners run before the one-shot one. The one-shot slot is cleared before
          // it is invoked, so a handler that assigns mEndEventOnce again from inside is kept for
          // the next EndEvent.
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
        "LWF/Effect_Safe.lwfdata/Effect_Safe",
        () => {
          // This must mirror Load; a new event added there must also be added here.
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
    public static void Create( GameObject parent, Action<Effect_Safe> onCreated = null ) {
      // Falls through to the overload with an explicit render queue, then to the one naming the
      // object "Effect_Safe".
      Create( parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, Action<Effect_Safe> onCreated = null ) {
      Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, int renderQueue, Action<Effect_Safe> onCreated = null ) {
      Create("Effect_Safe", parent, renderQueue, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, int renderQueue, Action<Effect_Safe> onCreated = null ) {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Effect_Safe(gameObject);

      // The render queue is applied after loading and before onCreated, so the callback sees the
      // final queue.
      lwfData.Load(
        () => {
          lwfData.SetRenderQueue( renderQueue );
          onCreated.Call( lwfData );
        }
      );
    }
}
}
