/*
 * Wraps the Town_Effect_Impatient LWF animation in an LWFBase subclass. It has only a start label,
 * with no end label and no Label(object). After loading, the asset's "EndEvent" is bound to a
 * persistent event followed by a one-shot Action, and DoDispose resets both to no-ops. The static
 * Create overloads load the asset and set the render queue before passing the instance to a
 * callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Town_Effect_Impatient : LWFBase, IDisposable
	{
		public Town_Effect_Impatient( GameObject gameObject ) : base( gameObject ) { }
		public Town_Effect_Impatient( GameObject gameObject, string name ) : base( gameObject, name ) { }
		public Town_Effect_Impatient( LwfUI lwfUI ) : base( lwfUI ) { }
		/// <summary>
		/// Shares the original's GameObject rather than cloning it, and starts with no-op handlers.
		/// </summary>
		public Town_Effect_Impatient( Town_Effect_Impatient original ) : base( original.GameObject ) { }
		
		public static readonly string LABEL_START = "Label_Start";
		
		
		public event Action mEndEvent = (() => {});
		
		/// <summary>
		/// The one-shot is reset by the EndEvent handler before it is invoked, so each assignment
		/// fires at most once.
		/// </summary>
		public Action mEndEventOnce = (() => {});
		
		public Town_Effect_Impatient Clone()
		{
			return new Town_Effect_Impatient( GameObjectUtils.Clone( GameObject ) );
		}
		
		
		protected override void DoDispose()
		{
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		
		public void LabelStart()
		{
			Play( LABEL_START );
		}
		
		public override void Load( Action act = null )
		{
			// EndEvent is bound only once the load completes, and act runs after that binding is
			// in place.
			Load( "LWF/Town_Effect_Impatient.lwfdata/Town_Effect_Impatient", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Binds EndEvent exactly as Load does; only the base loading call differs.
			LoadFromLocal( "LWF/Town_Effect_Impatient.lwfdata/Town_Effect_Impatient", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public static void Create( GameObject parent, Action<Town_Effect_Impatient> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( string name, GameObject parent, Action<Town_Effect_Impatient> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( GameObject parent, int renderQueue, Action<Town_Effect_Impatient> onCreated = null )
		{
			Create( "Town_Effect_Impatient", parent, renderQueue, onCreated );
		}
		public static void Create( string name, GameObject parent, int renderQueue, Action<Town_Effect_Impatient> onCreated = null )
		{
			// Create goes through Load, so the render queue and onCreated are applied only in its
			// callback, after the asset is ready.
			var go = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new Town_Effect_Impatient( go );
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			} );
		}
	}
}
