/*
 * Sets its camera's depth once, in Awake, from the shared layer-to-depth table, so a later layer
 * change is not picked up by this component.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Common.CameraSettings
{
	/// <summary>
	/// カメラの深度を管理するスクリプト
	/// カメラプレハブに持たせて下さい
	/// レイヤーを変更した場合、このコンポーネントを一度消して
	/// もう一度付けて下さい
	/// </summary>
	[RequireComponent(typeof(Camera))]
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	public sealed class CameraDepth : CachableMonoBehaviour 
	{
		/// <summary>
		/// 起動時に深度をセット
		/// </summary>
		void Awake ()
		{
			var camera = this.gameObject.GetComponent<Camera>();
			if (camera == null) {
				return;
			}
			// GetDepth keeps the camera's current depth when its layer has no table entry.
			camera.depth = CameraDepthManager.GetDepth(camera);
		}
	}
}
