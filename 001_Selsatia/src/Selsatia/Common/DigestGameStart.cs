/*
 * Wraps the DigestGameStart LWF asset, which can play "Label_Start" and "lastloop" and raises two
 * movie events, "AnnounceEvent" and "EndEvent". Both events feed a persistent event field and a
 * one-shot Action field. The one-shot field is swapped for an empty lambda before its handler
 * runs, so each assignment fires once. Instances are built by the Create overloads, which all
 * reach the four-argument one: it creates a child GameObject, loads the asset, sets the render
 * queue and finally calls onCreated with the ready instance. The class also exposes string
 * constants for instance names such as "left_team" and "game_title".
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class DigestGameStart : LWFBase
	{
		/// <summary>
		/// One-shot handler for "AnnounceEvent". It starts empty and is emptied again on each
		/// firing and on dispose.
		/// </summary>
		public System.Action mAnnounceEventOnce = () => {};
		public event Action mAnnounceEvent = () => {};
		public System.Action mEndEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public DigestGameStart( GameObject gameObject ) : base( gameObject )
		{
		}
		                                                          
		public DigestGameStart( GameObject gameObject, string name ) : base ( gameObject, name )
		{
		}
		                                                          
		public DigestGameStart( LwfUI lwfUI ) : base ( lwfUI )
		{
		}
		
		public DigestGameStart Clone()
		{
			// The new instance wraps a cloned GameObject but starts with empty handlers;
			// subscribers of both events stay on this one.
			return new DigestGameStart( GameObjectUtils.Clone( this.GameObject ) );
		}
		
		/// <summary>
		/// Wraps the same GameObject as original, not a copy, and does not take over its handlers.
		/// </summary>
		public DigestGameStart( DigestGameStart original ) : base( original.GameObject )
		{
		}

		protected override void DoDispose()
		{
			// All four handler fields, persistent and one-shot, are reset, so no subscriber from
			// either event outlives disposal.
			mAnnounceEvent = () => {};
			mAnnounceEventOnce = () => {};
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		
		public static readonly string INSTANCE_NAME_RIGHT_POWER = "right_power";
		public static readonly string INSTANCE_NAME_LEFT_POWER = "left_power";
		public static readonly string INSTANCE_NAME_RIGHT_NAME = "right_name";
		public static readonly string INSTANCE_NAME_LEFT_NAME = "left_name";
		public static readonly string INSTANCE_NAME_LEFT_TEAM = "left_team";
		public static readonly string INSTANCE_NAME_RIGHT_TEAM = "right_team";
		public static readonly string INSTANCE_NAME_GAME_TITLE = "game_title";
		public static readonly string LABEL_START = "Label_Start";
		public void LabelStart()
		{
			Play( LABEL_START );
		}
		
		public static readonly string LASTLOOP = "lastloop";
		public void lastloop()
		{
			Play( LASTLOOP );
		}
		
		
		public static void Create( GameObject parent, Action<DigestGameStart> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( string name, GameObject parent, Action<DigestGameStart> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( GameObject parent, int renderQueue, Action<DigestGameStart> onCreated = null )
		{
			Create( "DigestGameStart", parent, renderQueue, onCreated );
		}
		
		/// <summary>
		/// Every other Create overload lands here, with the name defaulting to "DigestGameStart"
		/// and the queue to DEFAULT_RENDERQUEUE.
		/// </summary>
		public static void Create( string name, GameObject parent, int renderQueue, Action<DigestGameStart> onCreated = null )
		{
			var gObj = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new DigestGameStart(gObj);
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			});
		}
		
		
		public override void Load( Action act = null )
		{
			Load( "LWF/DigestGameStart.lwfdata/DigestGameStart", () =>
			{
				SetEvent( "AnnounceEvent", () => {
					
						// The persistent subscribers run first, then the one-shot handler.
						mAnnounceEvent.Call();
						{
							var onceBuffer = mAnnounceEventOnce;
							// Emptying before the call keeps any one-shot handler the running
							// handler assigns for the next announce.
							mAnnounceEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				// act runs only after both events are bound, so Create's render-queue step and
				// onCreated see a fully wired instance.
				act.Call();
			});
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Mirrors Load with the same asset path and bindings, but through the base
			// LoadFromLocal.
			LoadFromLocal( "LWF/DigestGameStart.lwfdata/DigestGameStart", () =>
			{
				SetEvent( "AnnounceEvent", () => {
					
						mAnnounceEvent.Call();
						{
							var onceBuffer = mAnnounceEventOnce;
							mAnnounceEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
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
