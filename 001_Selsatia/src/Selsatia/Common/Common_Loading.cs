/*
 * Wraps the Common_Loading LWF asset, playing its loop label and the start and end labels of its
 * large one, large two, light and middling variants. It forwards the movie's "EndEvent" to a
 * persistent event and to a one-shot Action. Besides one method per fixed label, methods taking an
 * object build the label name with string.Format, so a variant can be chosen at run time.
 * Instances come from the Create overloads, which funnel into the four-argument one: it creates a
 * child GameObject, loads the asset, sets the render queue and then hands the instance to
 * onCreated.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Common_Loading : LWFBase
	{
		/// <summary>
		/// One-shot handler for "EndEvent". It is replaced by an empty lambda on each firing and on
		/// dispose.
		/// </summary>
		public System.Action mEndEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public Common_Loading( GameObject gameObject ) : base( gameObject )
		{
		}
		                                                          
		public Common_Loading( GameObject gameObject, string name ) : base ( gameObject, name )
		{
		}
		                                                          
		public Common_Loading( LwfUI lwfUI ) : base ( lwfUI )
		{
		}
		
		public Common_Loading Clone()
		{
			// The clone wraps a copied GameObject with fresh, empty handler fields, so existing
			// subscribers stay on this instance only.
			return new Common_Loading( GameObjectUtils.Clone( this.GameObject ) );
		}
		
		public Common_Loading( Common_Loading original ) : base( original.GameObject )
		{
		}

		protected override void DoDispose()
		{
			// Resetting to empty lambdas instead of null lets the bound EndEvent callback still
			// invoke both fields after disposal.
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		
		public static readonly string LOOP = "loop";
		public void loop()
		{
			Play( LOOP );
		}
		
		public static readonly string LABEL_LOADING_LARGE_ONE_END = "Label_Loading_Large_One_End";
		public void LabelLoadingLargeOneEnd()
		{
			Play( LABEL_LOADING_LARGE_ONE_END );
		}
		
		public static readonly string LABEL_LOADING_LARGE_ONE_START = "Label_Loading_Large_One_Start";
		public void LabelLoadingLargeOneStart()
		{
			Play( LABEL_LOADING_LARGE_ONE_START );
		}
		
		public static readonly string LABEL_LOADING_LARGE_TWO_END = "Label_Loading_Large_Two_End";
		public void LabelLoadingLargeTwoEnd()
		{
			Play( LABEL_LOADING_LARGE_TWO_END );
		}
		
		public static readonly string LABEL_LOADING_LARGE_TWO_START = "Label_Loading_Large_Two_Start";
		public void LabelLoadingLargeTwoStart()
		{
			Play( LABEL_LOADING_LARGE_TWO_START );
		}
		
		public static readonly string LABEL_LOADING_LIGHT_END = "Label_Loading_Light_End";
		public void LabelLoadingLightEnd()
		{
			Play( LABEL_LOADING_LIGHT_END );
		}
		
		public static readonly string LABEL_LOADING_LIGHT_START = "Label_Loading_Light_Start";
		public void LabelLoadingLightStart()
		{
			Play( LABEL_LOADING_LIGHT_START );
		}
		
		public static readonly string LABEL_LOADING_MIDDLING_END = "Label_Loading_Middling_End";
		public void LabelLoadingMiddlingEnd()
		{
			Play( LABEL_LOADING_MIDDLING_END );
		}
		
		public static readonly string LABEL_LOADING_MIDDLING_START = "Label_Loading_Middling_Start";
		public void LabelLoadingMiddlingStart()
		{
			Play( LABEL_LOADING_MIDDLING_START );
		}
		
		/// <summary>
		/// The argument is appended at the end: LabelLoadingLargeOne("End") plays
		/// "Label_Loading_Large_One_End", the same label as LabelLoadingLargeOneEnd. A null
		/// argument formats as empty, giving "Label_Loading_Large_One_".
		/// </summary>
		public void LabelLoadingLargeOne( object arg0 )
		{
			Play( string.Format( "Label_Loading_Large_One_{0}", arg0 ) );
		}
		
		/// <summary>
		/// The argument goes in the middle: "One" gives "Label_Loading_Large_One_End" and "Two"
		/// gives "Label_Loading_Large_Two_End".
		/// </summary>
		public void LabelLoadingLargeEnd( object arg0 )
		{
			Play( string.Format( "Label_Loading_Large_{0}_End", arg0 ) );
		}
		
		public void LabelLoadingLarge( object arg0 )
		{
			Play( string.Format( "Label_Loading_Large_{0}", arg0 ) );
		}
		
		/// <summary>
		/// This is the widest builder. LabelLoading("Light_Start") plays
		/// "Label_Loading_Light_Start", so any label beginning "Label_Loading_" can be reached
		/// through it.
		/// </summary>
		public void LabelLoading( object arg0 )
		{
			Play( string.Format( "Label_Loading_{0}", arg0 ) );
		}
		
		public void LabelLoadingLargeStart( object arg0 )
		{
			Play( string.Format( "Label_Loading_Large_{0}_Start", arg0 ) );
		}
		
		public void LabelLoadingLargeTwo( object arg0 )
		{
			Play( string.Format( "Label_Loading_Large_Two_{0}", arg0 ) );
		}
		
		public void LabelLoadingLight( object arg0 )
		{
			Play( string.Format( "Label_Loading_Light_{0}", arg0 ) );
		}
		
		public void LabelLoadingEnd( object arg0 )
		{
			// "Light" gives "Label_Loading_Light_End", and "Large_One" gives
			// "Label_Loading_Large_One_End".
			Play( string.Format( "Label_Loading_{0}_End", arg0 ) );
		}
		
		public void LabelLoadingStart( object arg0 )
		{
			Play( string.Format( "Label_Loading_{0}_Start", arg0 ) );
		}
		
		public void LabelLoadingMiddling( object arg0 )
		{
			Play( string.Format( "Label_Loading_Middling_{0}", arg0 ) );
		}
		
		
		public static void Create( GameObject parent, Action<Common_Loading> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( string name, GameObject parent, Action<Common_Loading> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( GameObject parent, int renderQueue, Action<Common_Loading> onCreated = null )
		{
			Create( "Common_Loading", parent, renderQueue, onCreated );
		}
		
		/// <summary>
		/// Create returns nothing, so the instance reaches the caller only through onCreated, after
		/// Load's callback has applied the render queue.
		/// </summary>
		public static void Create( string name, GameObject parent, int renderQueue, Action<Common_Loading> onCreated = null )
		{
			var gObj = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new Common_Loading(gObj);
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			});
		}
		
		
		public override void Load( Action act = null )
		{
			Load( "LWF/Common_Loading.lwfdata/Common_Loading", () =>
			{
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							// The field is cleared before the stored handler runs. A handler that
							// re-arms itself from inside the call is kept for the next firing
							// rather than being erased afterwards.
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				// act runs after SetEvent, so the caller's continuation finds the EndEvent handler
				// already bound.
				act.Call();
			});
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Uses the same asset path and the same event wiring as Load; only the base loading
			// call differs.
			LoadFromLocal( "LWF/Common_Loading.lwfdata/Common_Loading", () =>
			{
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				act.Call();
			});
		}
		
	}
}
