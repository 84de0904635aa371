/// 
/// Sugoroku_Place_Falling.cs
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
  public sealed class Sugoroku_Place_Falling : LWFBase, IDisposable {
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
    public Sugoroku_Place_Falling( GameObject gameObject ) : base( gameObject ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="gameObject">親となるオブジェクト</param>
    /// <param name="name">インスタンス名</param>
    public Sugoroku_Place_Falling( GameObject gameObject, string name ) : base( gameObject, name ) {
    }

    /// <summary>
    /// コンストラクタ
    /// ※ LwfManager直下に配置する場合に使用する
    /// 　基本的に使用しない
    /// </summary>
    /// <param name="lwfUI">親となるLwfManagerLayers</param>
    public Sugoroku_Place_Falling( LwfUI lwfUI ) : base( lwfUI ) {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="original">複製元</param>
    public Sugoroku_Place_Falling( Sugoroku_Place_Falling original ) : base( original.GameObject ) {
    }

    /// <summary>
    /// ラベル：Label_start
    /// 対象インスタンス: AchievmentEffect, Sugoroku_Place_Falling
    /// 単発
    /// </summary>
    public static readonly string LABEL_START = "Label_start";

    /// <summary>
    /// Sugoroku_Place_Fallingをクローン
    /// </summary>
    public Sugoroku_Place_Falling Clone() {
      // Wraps a copy of this GameObject in a new instance. The delegates of that instance start
      // empty, so listeners added to this one are not carried over to the clone.
      return new Sugoroku_Place_Falling( GameObjectUtils.Clone( GameObject ) );
    }

    /// <summary>
    /// 破棄処理を行う
    /// </summary>
    protected override void DoDispose() {
      // Uses no-op delegates rather than null, so any later call to these fields runs nothing.
      // This instance also stops referencing its listeners.
      mEndEvent = delegate { };
      mEndEventOnce = delegate { };
    }

    /// <summary>
    /// 再生：Label_start
    /// </summary>
    public void Labelstart() {
      // Label_start uses a lower-case s, unlike the Label_Start used by the other effects, so the
      // constant must match the animation data exactly.
      Play( LABEL_START );
    }

    /// <summary>
    /// LWFのロード
    /// </summary>
    /// <param name="act">終了後アクション</param>
    public override void Load( Action act = null ) {
      // The path is relative to the LWF folder. The name appears twice because the lwfdata folder
      // and the movie inside it share it.
      Load(
        "LWF/Sugoroku_Place_Falling.lwfdata/Sugoroku_Place_Falling",
        () => {
          // Persistent listeners run first on every EndEvent. The one-shot delegate is detached
          // before it runs, so a listener it re-registers during its call is kept for the next
          // EndEvent instead of being wiped. With two EndEvents, mEndEventOnce fires only on the
          // first.
          SetEvent( "EndEvent", delegate { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = delegate { }; once.Call(); } );
          // Runs after SetEvent, so the caller can play a label at once with EndEvent already
          // forwarded.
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
        "LWF/Sugoroku_Place_Falling.lwfdata/Sugoroku_Place_Falling",
        () => {
          // This wiring must stay the same as in Load; only the source call differs.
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
    public static void Create( GameObject parent, Action<Sugoroku_Place_Falling> onCreated = null ) {
      // Chain: this overload supplies DEFAULT_RENDERQUEUE, and the next one supplies the class
      // name as the instance name.
      Create( parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, Action<Sugoroku_Place_Falling> onCreated = null ) {
      Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( GameObject parent, int renderQueue, Action<Sugoroku_Place_Falling> onCreated = null ) {
      Create("Sugoroku_Place_Falling", parent, renderQueue, onCreated );
    }

    /// <summary>
    /// LWFを生成
    /// </summary>
    /// <param name="name">インスタンス名</param>
    /// <param name="parent">親オブジェクト</param>
    /// <param name="renderQueue">RenderQueue</param>
    /// <param name="onCreated">処理完了時のコールバック</param>
    public static void Create( string name, GameObject parent, int renderQueue, Action<Sugoroku_Place_Falling> onCreated = null ) {
      var gameObject = LwfCreator.CreateGameObject(parent, name);
      var lwfData = new Sugoroku_Place_Falling(gameObject);

      // The render queue is set and onCreated called only inside the load callback, so onCreated
      // never receives an instance that has not finished loading.
      lwfData.Load(
        () => {
          lwfData.SetRenderQueue( renderQueue );
          onCreated.Call( lwfData );
        }
      );
    }
}
}
