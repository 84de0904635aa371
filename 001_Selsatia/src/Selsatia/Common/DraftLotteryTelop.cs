/// 
/// DraftLotteryTelop.cs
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
  public sealed class DraftLotteryTelop : LWFBase, IDisposable {
    /// <summary>
    /// イベント：BoxSoundEvent（一度だけ呼ばれる）
    /// </summary>
    public Action mBoxSoundEventOnce = delegate { };
    /// <summary>
    /// イベント：CompleteStartEvent（一度だけ呼ばれる）
    /// </summary>
    public Action mCompleteStartEventOnce = delegate { };
    /// <summary>
    /// イベント：EndEvent（一度だけ呼ばれる）
    /// </summary>
    public Action mEndEventOnce = delegate { };
    /// <summary>
    /// イベント：BoxSoundEvent
    /// </summary>
    public event Action mBoxSoundEvent = delegate { };
    /// <summary>
    /// イベント：CompleteStartEvent
    /// </summary>
    public event Action mCompleteStartEvent = delegate { };
    /// <summary>
    /// イベント：EndEvent
    /// </summary>
    public event Action mEndEvent = delegate { };

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    public DraftLotteryTelop( GameObject gameObject ) : base( gameObject ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    /// <param name="name">インスタンス名</param>
    public DraftLotteryTelop( GameObject gameObject, string name ) : base( gameObject, name ) {
    }

    /// <summary>
    /// コンストラクタ
    /// ※ LwfManager直下に配置する場合に使用する
    /// 　基本的に使用しない
    /// </summary>
    /// <param name="lwfUI">親となるLwfManagerLayers</param>
    public DraftLotteryTelop( LwfUI lwfUI ) : base( lwfUI ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="original">複製元</param>
    public DraftLotteryTelop( DraftLotteryTelop original ) : base( original.GameObject ) {
    }

    /// <summary>
    /// LWF側でつけられたインスタンス名：PlayerCard
    /// DraftLotteryTelopの配下にあるインスタンスにアクセスする際の名前です。
    /// </summary>
    public static readonly string INSTANCE_NAME_PLAYERCARD = "PlayerCard";
    /// <summary>
    /// ラベル：Label_Start
    /// 対象インスタンス: DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_START = "Label_Start";
    /// <summary>
    /// ラベル：Label_Get_Start
    /// 対象インスタンス: DraftCardAnim_Get, DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_GET_START = "Label_Get_Start";
    /// <summary>
    /// ラベル：Label_Multi_End
    /// 対象インスタンス: DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_MULTI_END = "Label_Multi_End";
    /// <summary>
    /// ラベル：Label_Multi_Start
    /// 対象インスタンス: DraftCardAnim_Get, DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_MULTI_START = "Label_Multi_Start";
    /// <summary>
    /// ラベル：Label_Shame_Start
    /// 対象インスタンス: DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_SHAME_START = "Label_Shame_Start";
    /// <summary>
    /// ラベル：Label_Single_End
    /// 対象インスタンス: DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_SINGLE_END = "Label_Single_End";
    /// <summary>
    /// ラベル：Label_Single_Start
    /// 対象インスタンス: DraftLotteryTelop
    /// 単発
    /// </summary>
    public static readonly string LABEL_SINGLE_START = "Label_Single_Start";

    /// <summary>
    /// DraftLotteryTelopをクローン
    /// </summary>
    public DraftLotteryTelop Clone() {
      // Wraps a cloned GameObject. All three event pairs of the new instance start empty, so no
      // subscription is copied.
      return new DraftLotteryTelop( GameObjectUtils.Clone( GameObject ) );
    }

    /// <summary>
    /// 破棄処理を行う
    /// </summary>
    protected override void DoDispose() {
      // All six delegates are reset. Each event has its own persistent and one-shot slot, and both
      // must be cleared to release listeners.
      mBoxSoundEvent = delegate { };
      mBoxSoundEventOnce = delegate { };
      mCompleteStartEvent = delegate { };
      mCompleteStartEventOnce = delegate { };
      mEndEvent = delegate { };
      mEndEventOnce = delegate { };
    }

    /// <summary>
    /// 再生：Label_Start
    /// </summary>
    public void LabelStart() {
      Play( LABEL_START );
    }

    /// <summary>
    /// 再生：Label_Get_Start
    /// </summary>
    public void LabelGetStart() {
      Play( LABEL_GET_START );
    }

    /// <summary>
    /// 再生：Label_Multi_End
    /// </summary>
    public void LabelMultiEnd() {
      Play( LABEL_MULTI_END );
    }

    /// <summary>
    /// 再生：Label_Multi_Start
    /// </summary>
    public void LabelMultiStart() {
      Play( LABEL_MULTI_START );
    }

    /// <summary>
    /// 再生：Label_Shame_Start
    /// </summary>
    public void LabelShameStart() {
      Play( LABEL_SHAME_START );
    }

    /// <summary>
    /// 再生：Label_Single_End
    /// </summary>
    public void LabelSingleEnd() {
      Play( LABEL_SINGLE_END );
    }

    /// <summary>
    /// 再生：Label_Single_Start
    /// </summary>
    public void LabelSingleStart() {
      Play( LABEL_SINGLE_START );
    }

    /// <summary>
    /// 動的ラベル： Label です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void Label( object arg0 ) {
      // Label("Get_Start") plays "Label_Get_Start", the same as LabelGetStart(). arg0 is formatted
      // with string.Format, so any object's text is used.
      Play( string.Format( "Label_{0}", arg0 ) );
    }

    /// <summary>
    /// 動的ラベル： LabelStart です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void LabelStart( object arg0 ) {
      // This overload wraps arg0 in both a prefix and a suffix. For example, LabelStart("Multi")
      // plays "Label_Multi_Start", while LabelStart() with no argument plays plain "Label_Start".
      Play( string.Format( "Label_{0}_Start", arg0 ) );
    }

    /// <summary>
    /// 動的ラベル： LabelMulti です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void LabelMulti( object arg0 ) {
      // LabelMulti("End") plays "Label_Multi_End", the same as LabelMultiEnd().
      Play( string.Format( "Label_Multi_{0}", arg0 ) );
    }

    /// <summary>
    /// 動的ラベル： LabelEnd です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void LabelEnd( object arg0 ) {
      // LabelEnd("Single") plays "Label_Single_End". No fixed "Label_End" is defined for this
      // animation.
      Play( string.Format( "Label_{0}_End", arg0 ) );
    }

    /// <summary>
    /// 動的ラベル： LabelSingle です。
    /// 指定した動的なラベルへ再生させれます。
    /// </summary>
    public void LabelSingle( object arg0 ) {
      // LabelSingle("Start") plays "Label_Single_Start", the same as LabelSingleStart().
      Play( string.Format( "Label_Single_{0}", arg0 ) );
    }

    /// <summary>
    /// LWFのロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void Load( Action act = null ) {
      Load(
        "LWF/DraftLotteryTelop.lwfdata/DraftLotteryTelop",
        () => {
          // Each of the three events gets its own handler. Each handler runs its persistent
          // listeners, then detaches its own one-shot before invoking it. A one-shot on one event
          // is never consumed by another event firing.
          SetEvent( "BoxSoundEvent", delegate { mBoxSoundEvent.Call(); var once = mBoxSoundEventOnce; mBoxSoundEventOnce = delegate { }; once.Call(); } );
          SetEvent( "CompleteStartEvent", delegate { mCompleteStartEvent.Call(); var once = mCompleteStartEventOnce; mCompleteStartEventOnce = delegate { }; once.Call(); } );
          SetEvent( "EndEvent", delegate { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = delegate { }; once.Call(); } );
          // Runs only after all three events are wired, so a label played from act already
          // forwards BoxSoundEvent, CompleteStartEvent and EndEvent.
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
        "LWF/DraftLotteryTelop.lwfdata/DraftLotteryTelop",
        () => {
          // Must register the same three events as Load. A missing line here would silently drop
          // that event when loading locally.
          SetEvent( "BoxSoundEvent", delegate { mBoxSoundEvent.Call(); var once = mBoxSoundEventOnce; mBoxSoundEventOnce = delegate { }; once.Call(); } );
          SetEvent( "CompleteStartEvent", delegate { mCompleteStartEvent.Call(); var once = mCompleteStartEventOnce; mCompleteStartEventOnce = delegate { }; once.Call(); } );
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
    public static void Create( GameObject parent, Action<DraftLotteryTelop> onCreated = null ) {
      // Chains to the render-queue overload and then to the one using the class name as the
      // instance name.
      Create( parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, Action<DraftLotteryTelop> onCreated = null ) {
      Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, int renderQueue, Action<DraftLotteryTelop> onCreated = null ) {
      Create("DraftLotteryTelop", parent, renderQueue, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, int renderQueue, Action<DraftLotteryTelop> onCreated = null ) {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new DraftLotteryTelop(gameObject);

      // SetRenderQueue and onCreated run only after loading, so the callback receives a loaded
      // instance with its final queue.
      lwfData.Load(
        () => {
          lwfData.SetRenderQueue( renderQueue );
          onCreated.Call( lwfData );
        }
      );
    }
}
}
