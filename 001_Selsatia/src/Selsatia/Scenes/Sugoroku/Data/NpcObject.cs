/*
 * Defines the NPC board objects that EnemyData drives. NpcObjectBase keeps the alive flag and
 * position and supplies empty hooks. ModelNpcObjectBase puts a PlayerObject model under those
 * hooks and reaches the NPC's count balloon through SugorokuManager, using the owning enemy's ID.
 * The named subclasses only forward the owner, except TeammateNpcObject, which builds its model
 * with the player's team ID instead of 1. The model reports panel changes back into Pos, so the
 * logical position follows the animated one.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.UI;
using Selsatia._3D;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// Like the other named classes here, this one only passes the owning enemy to the base
	/// constructor.
	/// </summary>
	public class BoyNpcObject : ModelNpcObjectBase {
		public BoyNpcObject( EnemyData that ) : base( that ) {  }
	}
	public class MatsuiNpcObject : ModelNpcObjectBase {
		public MatsuiNpcObject( EnemyData that ) : base( that ) {  }
	}
	public class PresidentNpcObject : ModelNpcObjectBase {
		public PresidentNpcObject( EnemyData that ) : base( that ) {  }
	}
	public class ScoutNpcObject : ModelNpcObjectBase {
		public ScoutNpcObject( EnemyData that ) : base( that ) {  }
	}
	public class SpecialCoachNpcObject : ModelNpcObjectBase {
		public SpecialCoachNpcObject( EnemyData that ) : base( that ) {  }
	}
	public class TeammateNpcObject : ModelNpcObjectBase {
		public TeammateNpcObject( EnemyData that ) : base( that ) {  }
		/// <summary>
		/// Uses MngPlayerInfo.TeamID in place of the default team ID 1.
		/// </summary>
		public override void Create( Action onComplete ) {
			byte	teamID	= MngPlayerInfo.TeamID;
			Create( teamID, onComplete );
		}
	}
	public class YankeeNpcObject : ModelNpcObjectBase {
		public YankeeNpcObject( EnemyData that ) : base( that ) {  }
	}
	public class SalarymanNpcObject : ModelNpcObjectBase {
		public SalarymanNpcObject( EnemyData that ) : base( that ) {  }
	}

	public class ModelNpcObjectBase : NpcObjectBase {
		/// <summary>
		/// The subscription copies each panel change from the model into Pos, which EnemyData reads
		/// for Row and Column.
		/// </summary>
		public ModelNpcObjectBase( EnemyData that ) : base( that ) {
			ModelObject	= new PlayerObject();

			ModelObject.mOnPanelChangeEvent	+= ( pos ) => Pos = pos;
		}

		protected PlayerObject ModelObject { get; private set; }

		protected LordaNia.ClTownCharaBaseMst	TownCharaMst { get { return That.TownCharaMst; } }

		public SugorokuConst.MOVE_DIRECTION	Direction	{
			get { return ModelObject.CharaDirection; }
		}

		/// <summary>
		/// Looked up by the owner's ID on every access.
		/// </summary>
		public CountBalloonUI	Balloon	{
			get { return SugorokuManager.GetNpcBalloon( That.ID ); }
		}

		public override Action<int> MoveAction {
			get { return ModelObject.mMoveAction; }
			set { ModelObject.mMoveAction = value; }
		}
		public Vector3 ScreenPos {
			get { return ModelObject.ScreenPosToStatic; }
		}

		/// <summary>
		/// base.Create marks the object alive and then runs the lambda. The lambda builds the model
		/// from the master's model and color types. Once the model is ready, the balloon is bound
		/// to this NPC, and a per-move hook keeps the balloon at the model's screen position plus
		/// the NPC offset. onComplete runs only after all of this.
		/// </summary>
		protected void Create( byte teamID, Action onComplete ) {
			base.Create( () => {
				ModelObject.CreateObject(
					TownCharaMst.CharacterModelType,
					TownCharaMst.CharacterModelColorType,
					teamID,
					() => {
						SugorokuManager.SetNpcBalloonTarget( That.ID );
						ModelObject.mMoveUpdate	+= () => {
							Balloon.SetGlobalPosition( ModelObject.ScreenPosToStatic, SugorokuSettings.Balloon_Icon_Npc_Offset );
						};

						onComplete.Call();
					} );
			} );
		}

		/// <summary>
		/// Models that have no team use team ID 1.
		/// </summary>
		public override void Create( Action onComplete ) {
			Create( 1, onComplete );
		}
		/// <summary>
		/// The map position is set before the model frames in. Once it has framed in, the model
		/// turns to its current facing, and only then does onComplete run.
		/// </summary>
		public override void Advent( Vector2 pos, Action onComplete ) {
			Pos			= pos;
			ModelObject.SetMapPos( pos );
			ModelObject.FrameIn( () => {
				ModelObject.ChangeRotation( ModelObject.CharaDirection, onComplete );
			} );
		}
		/// <summary>
		/// A dead NPC stays hidden whatever isDisp says. The balloon and the model always share the
		/// same visibility.
		/// </summary>
		public override void SetDisp( bool isDisp ) {
			bool	isDispFix	= isDisp && IsAlive;
			Balloon.SetActive( isDispFix );
			ModelObject.SetDisp( isDispFix );
		}
		public override void SetGlobalPos( Vector3 pos ) {
			Balloon.SetGlobalPosition( ModelObject.ScreenPosToStatic, SugorokuSettings.Balloon_Icon_Npc_Offset );
			ModelObject.SetGlobalPos( pos );
		}
		/// <summary>
		/// Hides the balloon, destroys the model, and then lets the base clear IsAlive.
		/// </summary>
		public override void Destroy() {
			Balloon.SetActive( false );
			ModelObject.Destroy();
			base.Destroy();
		}
		public override void SetAlpha( float alpha ) {
		}
		public override void Reset() {
			ModelObject.ClearEvent();
		}
		/// <summary>
		/// onMoved becomes both the model's completion action and its move action. The move action
		/// ignores its int argument.
		/// </summary>
		public override void Move( Action onMoved = null ) {
			ModelObject.mMoveCompleteAction	= onMoved;
			ModelObject.mMoveAction	= pow => onMoved.Call();
			ModelObject.Move();
		}
		public override void SetMoveData( SugorokuConst.MOVE_DIRECTION direction ) {
			ModelObject.SetMoveStatus( direction );
		}
		public void LookAt( SugorokuConst.MOVE_DIRECTION direction, Action onEnded = null ) {
			ModelObject.ChangeRotation( direction, onEnded );
		}
		public void PlayMotion( TownCharacterMotionType motion, Action onEnded ) {
			ModelObject.ChangeMotion( motion, isLoop: false, endAct: onEnded );
		}

		/// <summary>
		/// The logical cell is updated through SetPlace before SugorokuManager animates the model
		/// there.
		/// </summary>
		public void Jump( byte row, byte column, Action onComplete = null ) {
			SetPlace( row, column );
			SugorokuManager.MoveCharacter( ModelObject, row, column, onComplete );
		}
	}

	public abstract class NpcObjectBase : SugorokuObjectData {
		/// <summary>
		/// The owning enemy, which supplies the ID and master data.
		/// </summary>
		protected EnemyData	That;

		public NpcObjectBase( EnemyData that ) {
			That	= that;
		}

		public virtual Action<int>	MoveAction	{ get; set; }

		public override Vector2	Pos	{ get; protected set; }

		/// <summary>
		/// Sets the alive flag and completes at once. Subclasses wrap this to add model loading.
		/// </summary>
		public virtual void Create( Action onComplete ) {
			IsAlive	= true;
			onComplete.Call();
		}
		public virtual void Advent( Vector2 pos, Action onComplete ) {
			Pos	= pos;
			onComplete.Call();
		}
		public override void SetDisp( bool isDisp ) {  }
		public override void Destroy() {
			IsAlive	= false;
		}
		/// <summary>
		/// Runs the plain Destroy and then reports completion.
		/// </summary>
		public virtual void Destroy( Action onEnded ) {
			Destroy();
			onEnded.Call();
		}
		public override void SetGlobalPos( Vector3 pos ) {  }
		public virtual void SetAlpha( float alpha ) {  }
		public virtual void Reset() {  }
		public virtual void SetMoveData( SugorokuConst.MOVE_DIRECTION direction ) {  }
		public virtual void Move( Action onMoved = null ) {  }
	}
}
