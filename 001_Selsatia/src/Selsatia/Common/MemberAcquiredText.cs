/*
 * Wraps the MemberAcquiredText LWF asset, playing "Label_End" and one label for each of six rarity
 * levels, in plain and "Evolution" forms. It forwards the movie's "EndEvent" to a persistent event
 * and to a one-shot Action field. The one-shot field is reset to an empty lambda before its
 * handler runs, so each assignment fires at most once. Two methods taking an object build a label
 * name with string.Format, which lets callers choose a rarity by value. The Create overloads
 * converge on the four-argument one, which creates a child GameObject, loads the asset, sets the
 * render queue and then gives the instance to onCreated.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class MemberAcquiredText : LWFBase
	{
		/// <summary>
		/// One-shot "EndEvent" handler. It starts empty and is emptied on each firing and on
		/// dispose.
		/// </summary>
		public System.Action mEndEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public MemberAcquiredText( GameObject gameObject ) : base( gameObject )
		{
		}
		                                                          
		public MemberAcquiredText( GameObject gameObject, string name ) : base ( gameObject, name )
		{
		}
		                                                          
		public MemberAcquiredText( LwfUI lwfUI ) : base ( lwfUI )
		{
		}
		
		public MemberAcquiredText Clone()
		{
			// The clone gets a copied GameObject but empty handler fields, so subscribers remain
			// with this instance.
			return new MemberAcquiredText( GameObjectUtils.Clone( this.GameObject ) );
		}
		
		public MemberAcquiredText( MemberAcquiredText original ) : base( original.GameObject )
		{
		}

		protected override void DoDispose()
		{
			// Empty lambdas rather than null keep the bound EndEvent callback invokable after
			// disposal while dropping subscriber references.
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		
		public static readonly string LABEL_END = "Label_End";
		public void LabelEnd()
		{
			Play( LABEL_END );
		}
		
		public static readonly string LABEL_EVOLUTION_RARE1 = "Label_Evolution_Rare1";
		public void LabelEvolutionRare1()
		{
			Play( LABEL_EVOLUTION_RARE1 );
		}
		
		public static readonly string LABEL_EVOLUTION_RARE2 = "Label_Evolution_Rare2";
		public void LabelEvolutionRare2()
		{
			Play( LABEL_EVOLUTION_RARE2 );
		}
		
		public static readonly string LABEL_EVOLUTION_RARE3 = "Label_Evolution_Rare3";
		public void LabelEvolutionRare3()
		{
			Play( LABEL_EVOLUTION_RARE3 );
		}
		
		public static readonly string LABEL_EVOLUTION_RARE4 = "Label_Evolution_Rare4";
		public void LabelEvolutionRare4()
		{
			Play( LABEL_EVOLUTION_RARE4 );
		}
		
		public static readonly string LABEL_EVOLUTION_RARE5 = "Label_Evolution_Rare5";
		public void LabelEvolutionRare5()
		{
			Play( LABEL_EVOLUTION_RARE5 );
		}
		
		public static readonly string LABEL_EVOLUTION_RARE6 = "Label_Evolution_Rare6";
		public void LabelEvolutionRare6()
		{
			Play( LABEL_EVOLUTION_RARE6 );
		}
		
		public static readonly string LABEL_RARE1 = "Label_Rare1";
		public void LabelRare1()
		{
			Play( LABEL_RARE1 );
		}
		
		public static readonly string LABEL_RARE2 = "Label_Rare2";
		public void LabelRare2()
		{
			Play( LABEL_RARE2 );
		}
		
		public static readonly string LABEL_RARE3 = "Label_Rare3";
		public void LabelRare3()
		{
			Play( LABEL_RARE3 );
		}
		
		public static readonly string LABEL_RARE4 = "Label_Rare4";
		public void LabelRare4()
		{
			Play( LABEL_RARE4 );
		}
		
		public static readonly string LABEL_RARE5 = "Label_Rare5";
		public void LabelRare5()
		{
			Play( LABEL_RARE5 );
		}
		
		public static readonly string LABEL_RARE6 = "Label_Rare6";
		public void LabelRare6()
		{
			Play( LABEL_RARE6 );
		}
		
		/// <summary>
		/// Label("Rare4") plays "Label_Rare4" and Label("End") plays "Label_End", so this one
		/// method reaches all the plain labels above.
		/// </summary>
		public void Label( object arg0 )
		{
			Play( string.Format( "Label_{0}", arg0 ) );
		}
		
		/// <summary>
		/// The argument must include the "Rare" prefix to hit a label listed here.
		/// LabelEvolution("Rare3") gives "Label_Evolution_Rare3", while LabelEvolution(3) gives
		/// "Label_Evolution_3", which matches none of the constants in this class.
		/// </summary>
		public void LabelEvolution( object arg0 )
		{
			Play( string.Format( "Label_Evolution_{0}", arg0 ) );
		}
		
		
		public static void Create( GameObject parent, Action<MemberAcquiredText> onCreated = null )
		{
			Create( parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( string name, GameObject parent, Action<MemberAcquiredText> onCreated = null )
		{
			Create( name, parent, DEFAULT_RENDERQUEUE, onCreated );
		}
		
		public static void Create( GameObject parent, int renderQueue, Action<MemberAcquiredText> onCreated = null )
		{
			Create( "MemberAcquiredText", parent, renderQueue, onCreated );
		}
		
		/// <summary>
		/// Name and queue arrive already defaulted from the shorter overloads. The instance reaches
		/// the caller only via onCreated, after the render queue is applied.
		/// </summary>
		public static void Create( string name, GameObject parent, int renderQueue, Action<MemberAcquiredText> onCreated = null )
		{
			var gObj = LwfCreator.CreateGameObject( parent, name );
			var lwfData = new MemberAcquiredText(gObj);
			lwfData.Load( () => {
				lwfData.SetRenderQueue( renderQueue );
				onCreated.Call( lwfData );
			});
		}
		
		
		public override void Load( Action act = null )
		{
			Load( "LWF/MemberAcquiredText.lwfdata/MemberAcquiredText", () =>
			{
				SetEvent( "EndEvent", () => {
					
						mEndEvent.Call();
						{
							// The stored handler is detached before it runs, so a new one-shot
							// handler assigned inside the call is kept for the next "EndEvent".
							var onceBuffer = mEndEventOnce;
							mEndEventOnce = () => {};					   				
							onceBuffer.Call();
						}
					
				});
				// act follows SetEvent, so the continuation can rely on "EndEvent" being bound.
				act.Call();
			});
		}
		
		public override void LoadFromLocal( Action act = null )
		{
			// Loads the same asset path as Load and binds the same event, through the base
			// LoadFromLocal.
			LoadFromLocal( "LWF/MemberAcquiredText.lwfdata/MemberAcquiredText", () =>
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
