/*
 * Scales the object's original local X and Y by the current Value of an assigned iTweenValue each
 * frame. When disabled, it restores the original scale and destroys this component.
 */
using SydeRel;
using UnityEngine;


namespace Selsatia.Scenes.DraftList
{
	public sealed class ScalingAnimation : CachableMonoBehaviour
	{
		private void Awake()
		{
			mLocalScale = gameObject.GetLocalScale();
		}

		private void Update()
		{
			if( iTweenValue == null ) { return; }

			gameObject.SetLocalScaleX( mLocalScale.x * iTweenValue.Value );
			gameObject.SetLocalScaleY( mLocalScale.y * iTweenValue.Value );
		}

		private void OnDisable()
		{
			gameObject.SetLocalScale( mLocalScale );

			Destroy( this );
		}

		public iTweenValue iTweenValue 
		{ 
			private get; 
			set; 
		}

		private Vector3 mLocalScale;
	}
}
