/*
 * Wraps one LWF animation asset as a typed object that plays its named labels and relays the
 * movie's "EndEvent" and "Start" events to C# handlers. Callers build it through the static Create
 * overloads, which all end in the four-argument one. That overload makes a child GameObject, loads
 * the asset, sets the render queue and only then passes the instance to onCreated. Each event has
 * a persistent event field that keeps its subscribers across firings, and a one-shot Action field
 * that is emptied every time the event fires.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Common_DownLoading : LWFBase
	{
		/// <summary>
		/// One-shot handler for "EndEvent". It starts as an empty lambda, so a firing before any
		/// assignment still has something to run.
		/// </summary>
		public System.Action mEndEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public System.Action mStartOnce = () => {};
		public event Action mStart = () => {};
		public Common_DownLoading( GameObject gameObject ) : base( gameObject )
		{
		}
		                                                          
		public Common_DownLoading( GameObject gameObject, string name ) : base ( gameObject, name )
		{
		}
		                                                          
		public Common_DownLoading( LwfUI lwfUI ) : base ( lwfUI )
		{
		}
		
		public Common_DownLoading Clone()
		{
			// The copy wraps a cloned GameObject but gets fresh empty handler fields, so
			// subscribers of this instance don't carry over.
			return new Common_DownLoading( GameObjectUtils.Clone( this.GameObject ) );
		}
		
		public Common_DownLoading( Common_DownLoading original ) : base( original.GameObject )
		{
		}

		protected override void DoDispose()
		{
			// Handlers go back to empty lambdas rather than null, which drops references to
			// subscribers while the callbacks bound in Load stay invokable.
			mEndEvent = () => {};
			mEndEventOnce = () => {};
			mStart = () => {};
			mStartOnce = () => {};
		}
		
		public static readonly string LABEL_START = "Label_Start";
		public void LabelStart()
		{
			Play( LABEL_START );
		}
		
		
		public static void Create( GameObject parent, Action<Common_DownLoading> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( string name, GameObject parent, Action<Common_DownLoading> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( GameObject parent, int renderQueue, Action<Common_DownLoading> onCreated = null )
		{
			Create( "Common_DownLoading", parent, renderQueue, onCreated );
		}
		
		public static void Create( string name, GameObject parent, int renderQueue, Action<Common_DownLoading> onCreated = null )
		{
			var gObj = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new Common_DownLoading(gObj);
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			});
		}
		
		
		public override void Load( Action act = null )
		{
			Load( "LWF/Common_DownLoading.lwfdata/Common_DownLoading", () =>
			{
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							// The field is emptied before the stored handler runs. A handler that
							// assigns a new once-handler during its own call therefore keeps it
							// for the next firing instead of having it wiped.
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				SetEvent( "Start", () => {
					
						mStart.Call();
						{
							var onceBuffer = mStartOnce;
							mStartOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				act.Call();
			});
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			LoadFromLocal( "LWF/Common_DownLoading.lwfdata/Common_DownLoading", () =>
			{
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				SetEvent( "Start", () => {
					
						mStart.Call();
						{
							var onceBuffer = mStartOnce;
							mStartOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				act.Call();
			});
		}
		
	}
}
