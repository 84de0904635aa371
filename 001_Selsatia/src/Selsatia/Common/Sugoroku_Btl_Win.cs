/*
 * Typed wrapper for the Sugoroku_Btl_Win LWF movie, built on LWFBase. It names the movie's
 * instances and labels and offers methods that play the draw, lose and win start labels. After
 * loading the fixed data path, each Load overload wires the movie's "Start" and "EndEvent" events
 * to a persistent event followed by a one-shot action. Create builds the host through LwfCreator,
 * loads the movie, sets the render queue and only then hands the clip to the caller.
 */
using LWF;
using SydeRel;
using System;
using Rand = UnityEngine.Random;
namespace Selsatia.Common
{
  [Serializable]
  public sealed class Sugoroku_Btl_Win : LWFBase, IDisposable
  {
    #region define

    public static readonly string  INSTANCE_NAME_INSTANCE_TEAMNAME    = "Instance_Teamname";
    public static readonly string  INSTANCE_NAME_INSTANCE_MARK        = "Instance_Mark";
    public static readonly string  LABEL_DRAW_START     = "Label_Draw_Start";
    public static readonly string  LABEL_LOSE_START     = "Label_Lose_Start";
    public static readonly string  LABEL_WIN_START      = "Label_Win_Start";

    #endregion //define

    #region クローン

    /// <summary>
    /// Wraps a cloned GameObject. The new wrapper starts with empty delegates, so subscribers are
    /// not copied.
    /// </summary>
    public Sugoroku_Btl_Win Clone() { return new Sugoroku_Btl_Win(GameObjectUtils.Clone(this.GameObject)); }

    #endregion //クローン

    #region add
    
    /// <summary>
    /// Persistent events, raised every time the movie fires "Start" or "EndEvent".
    /// </summary>
    public event Action mStart = ()=>{};
    public event Action mEndEvent = ()=>{};

    /// <summary>
    /// One-shot actions: assign one to be called on the next occurrence only. Each is replaced with
    /// a no-op as it fires.
    /// </summary>
    public Action mStartOnce   = ()=>{};
    public Action mEndEventOnce   = ()=>{};
    
    #endregion add



    #region コンストラクタ
    /// <summary>
    /// Class constructor [ UnityEngine.GameObject から作成 ][ 複製后の gameObject を指定 ]
    /// </summary>
    public Sugoroku_Btl_Win( UnityEngine.GameObject gameObject ) : base( gameObject ) { }

    /// <summary>
    /// Class constructor [ UnityEngine.GameObject から作成 ][ 複製后の gameObject + 記録名 を指定 ]
    /// </summary>
    public Sugoroku_Btl_Win( UnityEngine.GameObject gameObject, string name ) : base( gameObject, name ) { }

    /// <summary>
    /// Class constructor [ LWF の LwfUI から作成 ][ 複製先の LwfUI を指定 ]
    /// </summary>
    public Sugoroku_Btl_Win( LwfUI lwfUI ) : base( lwfUI ) { }

    /// <summary>
    /// Class constructor [ 指定した original の gameObject から作成 ]
    /// </summary>
    public Sugoroku_Btl_Win( Sugoroku_Btl_Win original ) : base( original.GameObject ) { }

    #endregion

    protected override void DoDispose()
    {
    // Swaps in no-op delegates, so no subscriber runs after disposal and the fields stay non-null.
    mEndEvent = (()=>{});
    mEndEventOnce  = (()=>{});
    mStart    = (()=>{});
    mStartOnce     = (()=>{});
    }

    /// <summary>
    /// ラベル 「Label_Draw_Start 」を再生する
    /// </summary>
    public void LabelDrawStart(){ Play( LABEL_DRAW_START ); }
    /// <summary>
    /// ラベル 「Label_Lose_Start 」を再生する
    /// </summary>
    public void LabelLoseStart(){ Play( LABEL_LOSE_START ); }
    /// <summary>
    /// ラベル 「Label_Win_Start 」を再生する
    /// </summary>
    public void LabelWinStart(){ Play( LABEL_WIN_START ); }
        
    /// <summary>
    /// Builds the label from arg0's string form. For example, "Win" gives "Label_Win_Start", the
    /// same label LabelWinStart plays.
    /// </summary>
    public void LabelStart(object arg0) { Play(string.Format("Label_{0}_Start", arg0)); }
    
        
    public override void Load(Action act = null)
    {
      Load("LWF/Sugoroku_Btl_Win.lwfdata/Sugoroku_Btl_Win", () =>
        {
        	// Handlers are attached inside the load callback because SetEvent is ignored until the
        	// load has completed.
        	SetEvent("EndEvent", () =>
				{
					mEndEvent.Call();
					// The one-shot is taken and reset before it is invoked, so a callback that
					// assigns a new one-shot keeps it for the next event.
					var val = mEndEventOnce;
					mEndEventOnce = () =>{};
                    val.Call();
				});
			SetEvent("Start", () =>
				{
					mStart.Call();
					var val = mStartOnce;
					mStartOnce = () =>{};
                    val.Call();
				});
            
            act.Call();
        });
    }
    public override void LoadFromLocal(Action act = null)
    {
      // Same wiring as Load, but through the "LocalData/" loader.
      LoadFromLocal("LWF/Sugoroku_Btl_Win.lwfdata/Sugoroku_Btl_Win", () =>
        {
        	SetEvent("EndEvent", () =>
				{
					mEndEvent.Call();
					var val = mEndEventOnce;
					mEndEventOnce = () =>{};
                    val.Call();
				});
			SetEvent("Start", () =>
				{
					mStart.Call();
					var val = mStartOnce;
					mStartOnce = () =>{};
                    val.Call();
				});
            act.Call();
        });
    }


    #region 静的メソッド

    // 作成      [ ゲームオブジェクト名は、クラス名 を使用 ]
    public static void Create( UnityEngine.GameObject parent, Action<Sugoroku_Btl_Win> onCreated = null ) { Create( parent, DEFAULT_RENDERQUEUE, onCreated ); }

    // 作成      [ ゲームオブジェクト名を、指定した name を使用 ]
    public static void Create( string name, UnityEngine.GameObject parent, Action<Sugoroku_Btl_Win> onCreated = null ) { Create( name, parent, DEFAULT_RENDERQUEUE, onCreated ); }

    // 作成      [ ゲームオブジェクト名は、クラス名 を使用 ][ renderQueue を指定 ]
    public static void Create( UnityEngine.GameObject parent, int renderQueue, Action<Sugoroku_Btl_Win> onCreated = null ) { Create( "Sugoroku_Btl_Win", parent, renderQueue, onCreated ); }

    // 作成      [ ゲームオブジェクト名を、指定した name を使用 ][ renderQueue を指定 ]
    public static void Create( string name, UnityEngine.GameObject parent, int renderQueue, Action<Sugoroku_Btl_Win> onCreated = null )
    {
      // The render queue is set inside the load callback, so onCreated receives a loaded clip with
      // its queue already applied. onCreated is never called if the load does not complete.
      var go = LwfCreator.CreateGameObject( parent, name );
      var clip = new Sugoroku_Btl_Win( go );
      clip.Load( () =>
        {
          clip.SetRenderQueue( renderQueue );
          onCreated.Call( clip );
        } );
    }

    #endregion //静的メソッド
  }

}
