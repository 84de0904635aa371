/*
 * Attaches an accessory model to a named bone of a character. Create finds the bone first and,
 * only if the bone is found, asks AccessoryModelUtility to build the model. The model is then
 * parented to the bone, and the caller's callback runs.
 */
using UnityEngine;
using SydeRel;
using System;

namespace Selsatia._3D {
	/// <summary>
	/// アクセサリー基小クラス.
	/// </summary>
	public class AccessoryBase {
		public event Action<AccessoryBase> mOnCreatedEvent = (a) => { };

		protected readonly BoneType mBoneType;
		protected readonly GameObject mBone;

		/// <summary>
		/// 実体.
		/// </summary>
		protected GameObject mAccessory;

		/// <summary>
		/// Private, so Create is the only entry point. When the bone is missing, onFind never runs
		/// and no model is requested.
		/// </summary>
		AccessoryBase( GameObject root, BoneType type, Action<AccessoryBase> onFind = null ) {
			var name = BoneTypeTable.Name[type];
			mBone = root.FindDeep( name );
			if( mBone == null ) { return; }
			mBoneType = type;

			onFind.Call( this );
		}

		public GameObject Root { get { return mAccessory; } }

		public BoneType BoneType { get { return mBoneType; } }

		/// <summary>
		/// 欠損しているか.
		/// </summary>
		public bool IsMissing {
			get {
				return mBone == null;
			}
		}

		void OnCreateAccessory( GameObject gameObject ) {
			// A second model for the same instance replaces the first.
			DestroyAccessory();

			mAccessory = gameObject;

			//骨の位置を参照
			mAccessory.SetParent( mBone );
			// Zero local offset and rotation puts the model exactly on the bone.
			mAccessory.SetLocalPosition( Vector3.zero );
			mAccessory.SetLocalEulerAngle( Vector3.zero );
			//骨のスケールを参照
			mAccessory.SetLocalScale( mBone.GetLocalScale() );

			mOnCreatedEvent.Call( this );
			// Cleared after it runs, so the callback fires once per Create.
			mOnCreatedEvent = ( a ) => { };
		}

		void DestroyAccessory() {
			if( mAccessory == null ) { return; }
			mAccessory.Destroy();
		}

		/// <summary>
		/// 表示非表示を切り替える.
		/// </summary>
		public void SetActive( bool isActive ) {
			if( mAccessory == null ) { return; }
			mAccessory.SetActive( isActive );
		}

		/// <summary>
		/// 作成.
		/// </summary>
		public static void Create( GameObject root, BoneType boneType, BaseModelType baseModelType, AccessoryHead type, int id, Action<AccessoryBase> onCreated = null ) {
			new AccessoryBase( root, boneType, acc => {
				acc.mOnCreatedEvent = onCreated;
				AccessoryModelUtility.CreateGameObject( type, baseModelType, id, acc.OnCreateAccessory );
			} );
		}

		/// <summary>
		/// 作成.
		/// </summary>
		public static void Create( GameObject root, BoneType boneType, BaseModelType baseModelType, AccessoryHand type, int id, Action<AccessoryBase> onCreated = null ) {
			new AccessoryBase( root, boneType, acc => {
				acc.mOnCreatedEvent = onCreated;
				AccessoryModelUtility.CreateGameObject( type, baseModelType, id, acc.OnCreateAccessory );
			} );
		}
	}
}
