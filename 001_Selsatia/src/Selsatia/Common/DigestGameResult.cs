/*
 * Wraps the DigestGameResult LWF animation in an LWFBase subclass and exposes seven of the asset's
 * events: EndEvent, Sound1Event to Sound5Event, and TextEvent. After loading, each event is bound
 * to a persistent event and a one-shot Action, and the persistent one runs first. The Create
 * overloads all funnel into one method that loads the asset and then sets the render queue.
 * LabelStart, LabelEnd and Label(object) select what to play. DoDispose resets all fourteen
 * delegates to no-ops.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class DigestGameResult : LWFBase, IDisposable
	{
		public DigestGameResult( GameObject gameObject ) : base( gameObject ) { }
		public DigestGameResult( GameObject gameObject, string name ) : base( gameObject, name ) { }
		public DigestGameResult( LwfUI lwfUI ) : base( lwfUI ) { }
		/// <summary>
		/// Shares the original's GameObject rather than cloning it, and starts with fresh no-op
		/// handlers.
		/// </summary>
		public DigestGameResult( DigestGameResult original ) : base( original.GameObject ) { }
		
		/// <summary>
		/// The instance name strings come in win, lose and even sets, each with a plain and a
		/// "small" form plus two numbered entries.
		/// </summary>
		public static readonly string INSTANCE_NAME_EVEN_SMALL_NUMBER_1 = "even_small_number_1";
		public static readonly string INSTANCE_NAME_EVEN_SMALL_NUMBER_2 = "even_small_number_2";
		public static readonly string INSTANCE_NAME_LOSE_SMALL_NUMBER_1 = "lose_small_number_1";
		public static readonly string INSTANCE_NAME_LOSE_SMALL_NUMBER_2 = "lose_small_number_2";
		public static readonly string INSTANCE_NAME_WIN_SMALL_NUMBER_1 = "win_small_number_1";
		public static readonly string INSTANCE_NAME_WIN_SMALL_NUMBER_2 = "win_small_number_2";
		public static readonly string INSTANCE_NAME_SMALL_WIN = "small_win";
		public static readonly string INSTANCE_NAME_SMALL_LOSE = "small_lose";
		public static readonly string INSTANCE_NAME_SMALL_EVEN = "small_even";
		public static readonly string INSTANCE_NAME_EVEN_NUMBER_1 = "even_number_1";
		public static readonly string INSTANCE_NAME_EVEN_NUMBER_2 = "even_number_2";
		public static readonly string INSTANCE_NAME_LOSE_NUMBER_1 = "lose_number_1";
		public static readonly string INSTANCE_NAME_LOSE_NUMBER_2 = "lose_number_2";
		public static readonly string INSTANCE_NAME_WIN_NUMBER_1 = "win_number_1";
		public static readonly string INSTANCE_NAME_WIN_NUMBER_2 = "win_number_2";
		public static readonly string INSTANCE_NAME_WIN = "win";
		public static readonly string INSTANCE_NAME_LOSE = "lose";
		public static readonly string INSTANCE_NAME_EVEN = "even";
		
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";
		
		
		/// <summary>
		/// Each persistent event pairs with the Once field of the same name below. Both start as
		/// empty lambdas and run together when the matching asset event fires.
		/// </summary>
		public event Action mEndEvent = (() => {});
		public event Action mSound1Event = (() => {});
		public event Action mSound2Event = (() => {});
		public event Action mSound3Event = (() => {});
		public event Action mSound4Event = (() => {});
		public event Action mSound5Event = (() => {});
		public event Action mTextEvent = (() => {});
		
		/// <summary>
		/// Assigning one of these queues a callback for the next firing only, because the handler
		/// in Load resets the field before invoking the old value.
		/// </summary>
		public Action mEndEventOnce = (() => {});
		public Action mSound1EventOnce = (() => {});
		public Action mSound2EventOnce = (() => {});
		public Action mSound3EventOnce = (() => {});
		public Action mSound4EventOnce = (() => {});
		public Action mSound5EventOnce = (() => {});
		public Action mTextEventOnce = (() => {});
		
		public DigestGameResult Clone()
		{
			// The new wrapper starts with no-op handlers, so subscribers of this instance are not
			// copied to it.
			return new DigestGameResult( GameObjectUtils.Clone( GameObject ) );
		}
		
		
		protected override void DoDispose()
		{
			// Assigning the field-like events from inside the class drops every subscriber in one
			// step, alongside the one-shots.
			mEndEvent = () => {};
			mEndEventOnce = () => {};
			mSound1Event = () => {};
			mSound1EventOnce = () => {};
			mSound2Event = () => {};
			mSound2EventOnce = () => {};
			mSound3Event = () => {};
			mSound3EventOnce = () => {};
			mSound4Event = () => {};
			mSound4EventOnce = () => {};
			mSound5Event = () => {};
			mSound5EventOnce = () => {};
			mTextEvent = () => {};
			mTextEventOnce = () => {};
		}
		
		public void LabelEnd()
		{
			Play( LABEL_END );
		}
		
		public void LabelStart()
		{
			Play( LABEL_START );
		}
		
		public void Label( object arg0 )
		{
			// Label(2) plays "Label_2", and Label("Start") matches LabelStart.
			Play( string.Format( "Label_{0}", arg0 ) );
		}
		
		public override void Load( Action act = null )
		{
			// Handlers are attached inside the load callback, so they exist only after the asset
			// has loaded, and act runs only after all seven are bound.
			Load( "LWF/DigestGameResult.lwfdata/DigestGameResult", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					// The local copy runs after the field is reset, so a one-shot assigned during
					// the call waits for the next EndEvent.
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				// Each numbered sound event repeats this pattern with its own pair of delegates,
				// so clearing one one-shot leaves the others untouched.
				SetEvent( "Sound1Event", () => {
					mSound1Event.Call();
					var __mSound1EventOnce = mSound1EventOnce;
					mSound1EventOnce = (() => {});
					__mSound1EventOnce.Call();
				} );
				SetEvent( "Sound2Event", () => {
					mSound2Event.Call();
					var __mSound2EventOnce = mSound2EventOnce;
					mSound2EventOnce = (() => {});
					__mSound2EventOnce.Call();
				} );
				SetEvent( "Sound3Event", () => {
					mSound3Event.Call();
					var __mSound3EventOnce = mSound3EventOnce;
					mSound3EventOnce = (() => {});
					__mSound3EventOnce.Call();
				} );
				SetEvent( "Sound4Event", () => {
					mSound4Event.Call();
					var __mSound4EventOnce = mSound4EventOnce;
					mSound4EventOnce = (() => {});
					__mSound4EventOnce.Call();
				} );
				SetEvent( "Sound5Event", () => {
					mSound5Event.Call();
					var __mSound5EventOnce = mSound5EventOnce;
					mSound5EventOnce = (() => {});
					__mSound5EventOnce.Call();
				} );
				// TextEvent is bound last, just before act is called.
				SetEvent( "TextEvent", () => {
					mTextEvent.Call();
					var __mTextEventOnce = mTextEventOnce;
					mTextEventOnce = (() => {});
					__mTextEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Binds the same seven events to the same delegates as Load; the only difference is
			// the base loading call it uses.
			LoadFromLocal( "LWF/DigestGameResult.lwfdata/DigestGameResult", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				SetEvent( "Sound1Event", () => {
					mSound1Event.Call();
					var __mSound1EventOnce = mSound1EventOnce;
					mSound1EventOnce = (() => {});
					__mSound1EventOnce.Call();
				} );
				SetEvent( "Sound2Event", () => {
					mSound2Event.Call();
					var __mSound2EventOnce = mSound2EventOnce;
					mSound2EventOnce = (() => {});
					__mSound2EventOnce.Call();
				} );
				SetEvent( "Sound3Event", () => {
					mSound3Event.Call();
					var __mSound3EventOnce = mSound3EventOnce;
					mSound3EventOnce = (() => {});
					__mSound3EventOnce.Call();
				} );
				SetEvent( "Sound4Event", () => {
					mSound4Event.Call();
					var __mSound4EventOnce = mSound4EventOnce;
					mSound4EventOnce = (() => {});
					__mSound4EventOnce.Call();
				} );
				SetEvent( "Sound5Event", () => {
					mSound5Event.Call();
					var __mSound5EventOnce = mSound5EventOnce;
					mSound5EventOnce = (() => {});
					__mSound5EventOnce.Call();
				} );
				SetEvent( "TextEvent", () => {
					mTextEvent.Call();
					var __mTextEventOnce = mTextEventOnce;
					mTextEventOnce = (() => {});
					__mTextEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public static void Create( GameObject parent, Action<DigestGameResult> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( string name, GameObject parent, Action<DigestGameResult> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( GameObject parent, int renderQueue, Action<DigestGameResult> onCreated = null )
		{
			Create( "DigestGameResult", parent, renderQueue, onCreated );
		}
		/// <summary>
		/// The shorter overloads fill in the class name and DEFAULT_RENDERQUEUE. For example,
		/// Create(parent) becomes Create("DigestGameResult", parent, DEFAULT_RENDERQUEUE, null).
		/// </summary>
		public static void Create( string name, GameObject parent, int renderQueue, Action<DigestGameResult> onCreated = null )
		{
			var go = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new DigestGameResult( go );
			// Creation goes through Load, not LoadFromLocal, and the render queue and onCreated
			// both wait for its callback.
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			} );
		}
	}
}
