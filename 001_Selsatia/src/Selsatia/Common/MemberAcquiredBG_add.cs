/*
 * Wraps the MemberAcquiredBG_add LWF animation in an LWFBase subclass. It offers a "loop" label,
 * an end label and six rarity labels, Label_Rare1 to Label_Rare6, each played through its own
 * method or a formatted Label call. After loading, the asset's EndEvent and FadeEndEvent are each
 * bound to a persistent event followed by a one-shot Action. The static Create overloads load the
 * asset and set the render queue before returning the instance through a callback. DoDispose
 * resets all four delegates to no-ops.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class MemberAcquiredBG_add : LWFBase, IDisposable
	{
		public MemberAcquiredBG_add( GameObject gameObject ) : base( gameObject ) { }
		public MemberAcquiredBG_add( GameObject gameObject, string name ) : base( gameObject, name ) { }
		public MemberAcquiredBG_add( LwfUI lwfUI ) : base( lwfUI ) { }
		/// <summary>
		/// Shares the original's GameObject instead of cloning it, and its handlers start empty.
		/// </summary>
		public MemberAcquiredBG_add( MemberAcquiredBG_add original ) : base( original.GameObject ) { }
		
		/// <summary>
		/// "loop" has no "Label_" prefix, so Label(object) cannot reach it; Label("loop") plays
		/// "Label_loop".
		/// </summary>
		public static readonly string LOOP = "loop";
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_RARE1 = "Label_Rare1";
		public static readonly string LABEL_RARE2 = "Label_Rare2";
		public static readonly string LABEL_RARE3 = "Label_Rare3";
		public static readonly string LABEL_RARE4 = "Label_Rare4";
		public static readonly string LABEL_RARE5 = "Label_Rare5";
		public static readonly string LABEL_RARE6 = "Label_Rare6";
		
		
		public event Action mEndEvent = (() => {});
		public event Action mFadeEndEvent = (() => {});
		
		public Action mEndEventOnce = (() => {});
		/// <summary>
		/// A one-shot assigned here runs at the next firing of its event only, after the persistent
		/// event of the same name.
		/// </summary>
		public Action mFadeEndEventOnce = (() => {});
		
		public MemberAcquiredBG_add Clone()
		{
			return new MemberAcquiredBG_add( GameObjectUtils.Clone( GameObject ) );
		}
		
		
		protected override void DoDispose()
		{
			// Replacing both events and both one-shots drops every subscriber, so no handler
			// outlives disposal through these fields.
			mEndEvent = () => {};
			mEndEventOnce = () => {};
			mFadeEndEvent = () => {};
			mFadeEndEventOnce = () => {};
		}
		
		public void loop()
		{
			Play( LOOP );
		}
		
		public void LabelEnd()
		{
			Play( LABEL_END );
		}
		
		public void LabelRare1()
		{
			Play( LABEL_RARE1 );
		}
		
		public void LabelRare2()
		{
			Play( LABEL_RARE2 );
		}
		
		public void LabelRare3()
		{
			Play( LABEL_RARE3 );
		}
		
		public void LabelRare4()
		{
			Play( LABEL_RARE4 );
		}
		
		public void LabelRare5()
		{
			Play( LABEL_RARE5 );
		}
		
		public void LabelRare6()
		{
			Play( LABEL_RARE6 );
		}
		
		public void Label( object arg0 )
		{
			// Label(1) plays "Label_1", not "Label_Rare1"; reaching a rarity label through this
			// method takes an argument such as "Rare1".
			Play( string.Format( "Label_{0}", arg0 ) );
		}
		
		public override void Load( Action act = null )
		{
			Load( "LWF/MemberAcquiredBG_add.lwfdata/MemberAcquiredBG_add", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				// FadeEndEvent has its own pair of delegates, so firing or clearing it does not
				// touch the EndEvent pair.
				SetEvent( "FadeEndEvent", () => {
					mFadeEndEvent.Call();
					var __mFadeEndEventOnce = mFadeEndEventOnce;
					mFadeEndEventOnce = (() => {});
					__mFadeEndEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Same asset path and the same two bindings as Load; only the base loading call
			// differs.
			LoadFromLocal( "LWF/MemberAcquiredBG_add.lwfdata/MemberAcquiredBG_add", () => {
				SetEvent( "EndEvent", () => {
					mEndEvent.Call();
					var __mEndEventOnce = mEndEventOnce;
					mEndEventOnce = (() => {});
					__mEndEventOnce.Call();
				} );
				SetEvent( "FadeEndEvent", () => {
					mFadeEndEvent.Call();
					var __mFadeEndEventOnce = mFadeEndEventOnce;
					mFadeEndEventOnce = (() => {});
					__mFadeEndEventOnce.Call();
				} );
				act.Call();
			} );
		}
		
		public static void Create( GameObject parent, Action<MemberAcquiredBG_add> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( string name, GameObject parent, Action<MemberAcquiredBG_add> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		public static void Create( GameObject parent, int renderQueue, Action<MemberAcquiredBG_add> onCreated = null )
		{
			Create( "MemberAcquiredBG_add", parent, renderQueue, onCreated );
		}
		public static void Create( string name, GameObject parent, int renderQueue, Action<MemberAcquiredBG_add> onCreated = null )
		{
			// Create(parent) arrives here as Create("MemberAcquiredBG_add", parent,
			// DEFAULT_RENDERQUEUE, null), and onCreated runs after Load finishes and the render
			// queue is set.
			var go = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new MemberAcquiredBG_add( go );
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			} );
		}
	}
}
