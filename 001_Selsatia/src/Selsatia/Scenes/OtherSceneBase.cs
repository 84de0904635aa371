/*
 * Base for non-home scene components that forwards Unity's Awake, Start, Update, OnEnable,
 * OnDisable and OnDestroy messages to virtual Do hooks that subclasses override. Start runs
 * DoStart at once and defers DoLoadContent until BootChecker.WaitForLoad calls back. Content
 * loading in a subclass therefore waits for initialization. OnApplicationQuit has no hook.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes
{
	/// <summary>
	/// HomeScene以外のシーンで使用する親
	/// </summary>
	[DisallowMultipleComponent]
	public abstract class OtherSceneBase : CachableMonoBehaviour
	{
		#region プロパティ

		#endregion

		protected OtherSceneBase()
		{
		}

		#region Unity web mehod

		private void Awake()
		{
			DoAwake();
		}

		protected virtual void DoAwake()
		{

		}

		private void Start()
		{
			DoStart();

			//初期化されるまで待って、処理する
			BootChecker.WaitForLoad(() => {
				DoLoadContent();
			});
		}

		protected virtual void DoStart()
		{
		}

		protected virtual void DoLoadContent()
		{

		}

		private void Update()
		{
			DoUpdate();
		}

		protected virtual void DoUpdate()
		{
		}

		private void OnDestroy()
		{
			DoOnDestroy();
		}

		protected virtual void DoOnDestroy()
		{

		}

		private void OnEnable()
		{
			DoOnEnable();
		}

		protected virtual void DoOnEnable()
		{
		}

		private void OnDisable()
		{
			DoOnDisable();
		}

		protected virtual void DoOnDisable()
		{
		}

		private void OnApplicationQuit()
		{
		}

		#endregion

		#region other method
		#endregion

	} //public class OtherSceneBase
}
