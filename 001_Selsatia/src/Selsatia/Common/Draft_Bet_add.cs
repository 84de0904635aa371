/// 
/// Draft_Bet_add.cs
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
  public sealed class Draft_Bet_add : LWFBase, IDisposable {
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
    public Draft_Bet_add( GameObject gameObject ) : base( gameObject ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    /// <param name="name">インスタンス名</param>
    public Draft_Bet_add( GameObject gameObject, string name ) : base( gameObject, name ) {
    }

    /// <summary>
    /// コンストラクタ
    /// ※ LwfManager直下に配置する場合に使用する
    /// 　基本的に使用しない
    /// </summary>
    /// <param name="lwfUI">親となるLwfManagerLayers</param>
    public Draft_Bet_add( LwfUI lwfUI ) : base( lwfUI ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="original">複製元</param>
    public Draft_Bet_add( Draft_Bet_add original ) : base( original.GameObject ) {
    }

    /// <summary>
    /// ラベル：Label_First_Bet
    /// 対象インスタンス: Draft_Bet_add
    /// 単発
    /// </summary>
    public static readonly string LABEL_FIRST_BET = "Label_First_Bet";
    /// <summary>
    /// ラベル：Label_ReBidding
    /// 対象インスタンス: Draft_Bet_add
    /// 単発
    /// </summary>
    public static readonly string LABEL_REBIDDING = "Label_ReBidding";

    /// <summary>
    /// Draft_Bet_addをクローン
    /// </summary>
    public Draft_Bet_add Clone() {
      // The copy wraps a cloned GameObject with fresh, empty EndEvent delegates. Existing
      // listeners are not carried over.
      return new Draft_Bet_add( GameObjectUtils.Clone( GameObject ) );
    }

    /// <summary>
    /// 破棄処理を行う
    /// </summary>
    protected override void DoDispose() {
      // Resetting to no-op delegates drops references to listeners while keeping the fields
      // invocable.
      mEndEvent = delegate { };
      mEndEventOnce = delegate { };
    }

    /// <summary>
    /// 再生：Label_First_Bet
    /// </summary>
    public void LabelFirstBet() {
      Play( LABEL_FIRST_BET );
    }

    /// <summary>
    /// 再生：Label_ReBidding
    /// </summary>
    public void LabelReBidding() {
      Play( LABEL_REBIDDING );
    }

    /// <summary>
    /// 動的ラベル： Label です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void Label( object arg0 ) {
      // Label("ReBidding") plays "Label_ReBidding", the same as LabelReBidding().
      // Label("First_Bet") matches LabelFirstBet(). Case and underscores in arg0 must match the
      // animation data.
      Play( string.Format( "Label_{0}", arg0 ) );
    }

    /// <summary>
    /// LWFのロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void Load( Action act = null ) {
      Load(
        "LWF/Draft_Bet_add.lwfdata/Draft_Bet_add",
        () => {
          // Persistent listeners run first. The one-shot field is cleared before its delegate is
          // invoked, so with two EndEvents the one-shot fires only on the first, unless
          // re-assigned inside its own call.
          SetEvent( "EndEvent", delegate { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = delegate { }; once.Call(); } );
          // Called after SetEvent, so the caller can play a bid label immediately and still
          // receive EndEvent.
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
        "LWF/Draft_Bet_add.lwfdata/Draft_Bet_add",
        () => {
          // This must stay identical to the EndEvent wiring in Load.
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
    public static void Create( GameObject parent, Action<Draft_Bet_add> onCreated = null ) {
      // Chains to the render-queue overload, then to the one naming the object "Draft_Bet_add".
      Create( parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, Action<Draft_Bet_add> onCreated = null ) {
      Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, int renderQueue, Action<Draft_Bet_add> onCreated = null ) {
      Create("Draft_Bet_add", parent, renderQueue, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, int renderQueue, Action<Draft_Bet_add> onCreated = null ) {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Draft_Bet_add(gameObject);

      // SetRenderQueue and onCreated run only inside the load callback, so the callback always
      // receives a loaded instance.
      lwfData.Load(
        () => {
          lwfData.SetRenderQueue( renderQueue );
          onCreated.Call( lwfData );
        }
      );
    }
}
}
