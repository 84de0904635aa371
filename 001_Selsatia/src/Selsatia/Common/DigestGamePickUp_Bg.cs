/*
 * Wraps the DigestGamePickUp_Bg LWF animation in an LWFBase subclass. The static Create overloads
 * make a child GameObject, load the asset, then apply a render queue before handing the instance
 * to the caller. Once the asset has loaded, its "EndEvent" is bound to the persistent mEndEvent,
 * followed by the one-shot mEndEventOnce. DoDispose swaps both for no-ops.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class DigestGamePickUp_Bg : LWFBase, IDisposable
	{
		public DigestGamePickUp_Bg( GameObject gameObject ) : base( gameObject ) { }
		public DigestGamePickUp_Bg( GameObject gameObject, string name ) : base( gameObject, name ) { }
		public DigestGamePickUp_Bg( LwfUI lwfUI ) : base( lwfUI ) { }
		/// <summary>
		/// Reuses the original's GameObject as is, whereas Clone wraps a cloned copy; subscribers
		/// are not carried over in either case.
		/// </summary>
		public DigestGamePickUp_Bg( DigestGamePickUp_Bg original ) : base( original.GameObject ) { }
		
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";
		
		
		/// <summary>
		/// Persistent listeners run each time "EndEvent" fires, always before mEndEventOnce.
		/// </summary>
		public event Action mEndEvent = (() => {});
		
		public Action mEndEventOnce = (() => {});
		
		public DigestGamePickUp_Bg Clone()
		{
			return new DigestGamePickUp_Bg( GameObjectUtils.Clone( GameObject ) );
		}
		
		
		protected override void DoDispose()
		{
			mEndEvent = () => {};
			mEndEventOnce = () => {};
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
			// The label is built from the argument, so Label("End") plays the same "Label_End" as
			// LabelEnd, and Label(1) plays "Label_1".
			Play( string.Format( "Label_{0}", arg0 ) );
		}
		
		public override void Load( Action act = null )
		{
			Load( "LWF/DigestGamePickUp_Bg.lwfdata/DigestGamePickUp_Bg", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					// The one-shot is taken into a local and the field reset before it runs, so a
					// handler assigned during the call is kept for the next firing instead of
					// being wiped.
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			LoadFromLocal( "LWF/DigestGamePickUp_Bg.lwfdata/DigestGamePickUp_Bg", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public static void Create( GameObject parent, Action<DigestGamePickUp_Bg> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( string name, GameObject parent, Action<DigestGamePickUp_Bg> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( GameObject parent, int renderQueue, Action<DigestGamePickUp_Bg> onCreated = null )
		{
			Create( "DigestGamePickUp_Bg", parent, renderQueue, onCreated );
		}
		/// <summary>
		/// The render queue is set and onCreated is called only inside the Load callback, after the
		/// asset is ready.
		/// </summary>
		public static void Create( string name, GameObject parent, int renderQueue, Action<DigestGamePickUp_Bg> onCreated = null )
		{
			var go = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new DigestGamePickUp_Bg( go );
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			} );
		}
	}
}
