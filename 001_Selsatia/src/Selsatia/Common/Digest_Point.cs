/*
 * Wraps the Digest_Point LWF asset, with methods for its score, change and intro labels and a
 * relay for the movie's "EndEvent". The event goes to a persistent event field and to a one-shot
 * Action field that is cleared on every firing. Two methods taking an object build label names
 * with string.Format, reaching the same labels as the fixed methods or others chosen at run time.
 * The Create overloads funnel into the four-argument one, which makes a child GameObject, loads
 * the asset, sets the render queue and then passes the instance to onCreated.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Digest_Point : LWFBase
	{
		/// <summary>
		/// One-shot "EndEvent" handler. An empty lambda replaces it each time the event fires and
		/// on dispose.
		/// </summary>
		public System.Action mEndEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public Digest_Point( GameObject gameObject ) : base( gameObject )
		{
		}
		                                                          
		public Digest_Point( GameObject gameObject, string name ) : base ( gameObject, name )
		{
		}
		                                                          
		public Digest_Point( LwfUI lwfUI ) : base ( lwfUI )
		{
		}
		
		public Digest_Point Clone()
		{
			// The copy wraps a cloned GameObject; its handler fields start empty, so subscribers
			// are not shared with this instance.
			return new Digest_Point( GameObjectUtils.Clone( this.GameObject ) );
		}
		
		/// <summary>
		/// Wraps the same GameObject as original rather than a clone, with fresh empty handlers.
		/// </summary>
		public Digest_Point( Digest_Point original ) : base( original.GameObject )
		{
		}

		protected override void DoDispose()
		{
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		
		public static readonly string INSTANCE_NAME_RIGHT_NAME = "right_name";
		public static readonly string INSTANCE_NAME_LEFT_NAME = "left_name";
		public static readonly string INSTANCE_NAME_RIGHT_SCORE = "right_score";
		public static readonly string INSTANCE_NAME_LEFT_SCORE = "left_score";
		public static readonly string INSTANCE_NAME_RIGHT_TEAM = "right_team";
		public static readonly string INSTANCE_NAME_LEFT_TEAM = "left_team";
		public static readonly string LABEL_PONT_CHANGE1 = "Label_Pont_Change1";
		public void LabelPontChange1()
		{
			Play( LABEL_PONT_CHANGE1 );
		}
		
		public static readonly string LABEL_PONT_CHANGE2 = "Label_Pont_Change2";
		public void LabelPontChange2()
		{
			Play( LABEL_PONT_CHANGE2 );
		}
		
		public static readonly string LABEL_SCORE1 = "Label_Score1";
		public void LabelScore1()
		{
			Play( LABEL_SCORE1 );
		}
		
		public static readonly string LABEL_SCORE2 = "Label_Score2";
		public void LabelScore2()
		{
			Play( LABEL_SCORE2 );
		}
		
		public static readonly string LABEL_START_IN = "Label_Start_In";
		public void LabelStartIn()
		{
			Play( LABEL_START_IN );
		}
		
		/// <summary>
		/// The argument follows "Label_Pont_": "Change1" plays "Label_Pont_Change1", the same label
		/// as LabelPontChange1.
		/// </summary>
		public void LabelPont( object arg0 )
		{
			Play( string.Format( "Label_Pont_{0}", arg0 ) );
		}
		
		/// <summary>
		/// The most general builder: "Score2" gives "Label_Score2" and "Start_In" gives
		/// "Label_Start_In", so every fixed label above can be played through it.
		/// </summary>
		public void Label( object arg0 )
		{
			Play( string.Format( "Label_{0}", arg0 ) );
		}
		
		
		public static void Create( GameObject parent, Action<Digest_Point> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( string name, GameObject parent, Action<Digest_Point> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( GameObject parent, int renderQueue, Action<Digest_Point> onCreated = null )
		{
			Create( "Digest_Point", parent, renderQueue, onCreated );
		}
		
		/// <summary>
		/// The instance is only handed out through onCreated, once loading has finished and the
		/// render queue is set.
		/// </summary>
		public static void Create( string name, GameObject parent, int renderQueue, Action<Digest_Point> onCreated = null )
		{
			var gObj = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new Digest_Point(gObj);
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			});
		}
		
		
		public override void Load( Action act = null )
		{
			Load( "LWF/Digest_Point.lwfdata/Digest_Point", () =>
			{
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							// Clearing the field before invoking the saved handler means a handler
							// set during the call survives to the next firing.
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				// Continuation runs after the EndEvent binding is in place.
				act.Call();
			});
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Same asset and binding as Load, loaded through the base LoadFromLocal.
			LoadFromLocal( "LWF/Digest_Point.lwfdata/Digest_Point", () =>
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
