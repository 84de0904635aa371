/*
 * Wraps a GameObject that carries an LwfUI component and forwards playback, loading, rendering and
 * layout calls to it. The constructors only record the GameObject; the LwfUI property fetches the
 * component on first use and caches it until Dispose. The virtual Load and LoadFromLocal are empty
 * here, while the path-taking overloads load into LwfUI and then apply mRenderQueue. Both Play
 * overloads reapply mRenderQueue before playing.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public class LWFBase : System.IDisposable
	{
		protected const int DEFAULT_RENDERQUEUE = 3000;
		
		[SerializeField]
		private GameObject mGameObject;
		/// <summary>
		/// No setter is shown for this; a queue given to SetRenderQueue or Load(int, ...) lasts
		/// only until the next Play, which sets this value again.
		/// </summary>
		[SerializeField] private int mRenderQueue = DEFAULT_RENDERQUEUE;
		private LwfUI mLwfUI;
		/// <summary>テキスト親にプログラムオブジェクトが有る為、特定の箇所のみの親アルファ変更を無効にする</summary>
		public bool IsDisabledProgramObjAlpha;
		public LWFBase(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{}
		public LWFBase(GameObject gameObject) : this(gameObject.SafeGetComponent<LwfUI>())
		{}
		/// <summary>
		/// lwfUI must be non-null, because reading gameObject through a null reference throws
		/// NullReferenceException. The component itself is not cached here.
		/// </summary>
		public LWFBase(LwfUI lwfUI)
		{
			mGameObject = lwfUI.gameObject;
		}
		
		public GameObject GameObject
		{
			get { return mGameObject; }
		}
		public LwfUI LwfUI
		{
			// ?? tests the plain C# reference, not Unity's overloaded ==, so a destroyed component
			// stays cached until Dispose clears it; a missing one is looked up again on each
			// access.
			get { return mLwfUI ?? (mLwfUI = mGameObject.GetComponentWithLog<LwfUI>()); }
		}
/// <summary>LWFウィンドウの大きさを取得する処理</summary>
		public float Width
		{
			get { return LwfUI.LWFObject.lwf.width; }
		}
		public float Height
		{
			get { return LwfUI.LWFObject.lwf.height; }
		}
		public float WidthHalf
		{
			get { return Width*0.5f; }
		}
		public float HeightHalf
		{
			get { return Height*0.5f; }
		}
		public bool IsActive
		{
			get { return LwfUI != null && LwfUI.IsActive; }
		}
		
		public Vector3 GlobalPosition
		{
			get
			{
				// Sums localPosition up the parent chain, ignoring rotation and scale: a child at
				// (10, 0) under a parent at (100, 50) gives (110, 50) even if the parent is scaled
				// by 2.
				var parent = mGameObject.transform;
				var gPos = Vector3.zero;
				while (parent != null)
				{
					gPos += parent.localPosition;
					parent = parent.parent;
				}
				
				return gPos; 
			}
		}
		
		Vector3 ParentGlobalPosition
		{
			// Subtracting the object's own local position leaves only the sum over its ancestors.
			get { return GlobalPosition - mGameObject.GetLocalPosition(); }
		}
		
		public void Dispose()
		{
			// Clearing the cache after disposal makes the next LwfUI access fetch the component
			// again; DoDispose runs last and sees the cache already cleared.
			LwfUI.DisposeIfNotNull();
			mLwfUI = null;
			
			DoDispose();
		}
		
		protected virtual void DoDispose()
		{
			
		}
		
		/// <summary>
		/// Independent of Dispose: this destroys the GameObject but leaves mLwfUI as it is.
		/// </summary>
		public void Destroy()
		{
			mGameObject.Destroy();
			mGameObject = null;
		}
		
		public virtual void Load(System.Action act=null)
		{
		}
		
		public void Load(int renderQueue, System.Action act=null)
		{
			// The render queue is applied only if the overriding Load calls its callback; the base
			// Load does nothing and never calls it.
			Load(() =>
			{
				SetRenderQueue(renderQueue);
				act.Call();
			});
		}
		
		public void Load(string path, System.Action onCompleted = null)
		{
			LwfUI.LoadFromAssetBundle(path, () =>
			{
				SetRenderQueue(mRenderQueue);
				onCompleted.Call();
			});
		}
		
		public virtual void LoadFromLocal(System.Action act=null)
		{
			
		}
		
		public void LoadFromLocal(string path, System.Action onCompleted = null)
		{
			LwfUI.LoadFromLocal(path, () =>
			{
				SetRenderQueue(mRenderQueue);
				onCompleted.Call();
			});
		}
	
		public void ChangeTextureLoad(string path, Texture2D texture, bool isCacheUnLoad=false, System.Action onCompleted = null)
		{
			LwfUI.ChangeTextureLoad(path, texture, isCacheUnLoad, onCompleted);
		}
		
		public void SetEvent(string eventName, System.Action act)
		{
			LwfUI.SetEvent(eventName, act);
		}
		
		public void Play(string label)
		{
			SetRenderQueue(mRenderQueue);
			LwfUI.Play(label);
		}
		
		public void Play()
		{
			SetRenderQueue(mRenderQueue);
			LwfUI.Play(0);
		}
		
		public void Pause()
		{
			LwfUI.Pause();
		}
		
		public void Resume()
		{
			LwfUI.Resume();
		}
		
		public void Stop()
		{
			LwfUI.Stop();
		}
		
		public void SetLayer(int layer)
		{
			LwfUI.ChangeLayer(layer);
		}
		
		public void SetAlpha(float alpha)
		{
			LwfUI.ChangeAlpha(alpha);
		}
		public void SetActive(bool isActive)
		{
			// Unlike most forwarding members here, this one tolerates a missing LwfUI.
			if (LwfUI == null)
			{
				return;
			}
			LwfUI.ChangeActive(isActive);
		}
		
		public void SetProgramObjectConstructor<T>(string instanceName, System.Action<T> onCreated=null)where T : ProgramObjectBase
		{
			LwfUI.SetProgramObjectConstructor<T>(instanceName, programObject =>
			{
				onCreated.Call(programObject);
			});
		}
		
		/// <summary>
		/// IsDisabledProgramObjAlpha is read when the program object is created, not when this is
		/// called, so a later change still takes effect.
		/// </summary>
		public void SetProgramObjectConstructor(string instanceName, params Component[] components)
		{
			SetProgramObjectConstructor<ProgramObjectBase>(instanceName, programObject =>
			{
				programObject.IsUpdateAlpha = !IsDisabledProgramObjAlpha; 
				components.ForEach(component => programObject.AddGameObject(component.gameObject));
			});
		}
		
		public void SetProgramObjectConstructor(string instanceName, params GameObject[] gameObjects)
		{
			SetProgramObjectConstructor<ProgramObjectBase>(instanceName, programObject =>
			{
				programObject.IsUpdateAlpha = !IsDisabledProgramObjAlpha; 
				gameObjects.ForEach(gameObject => programObject.AddGameObject(gameObject));
			});
		}
		
		public void SetProgramObjectConstructor(string instanceName, params UIBase[] list)
		{
			SetProgramObjectConstructor<ProgramObjectBase>(instanceName, programObject =>
			{
				programObject.IsUpdateAlpha = !IsDisabledProgramObjAlpha; 
				list.ForEach(n => programObject.AddGameObject(n.GameObject));
			});
		}
		
		public void SetRenderQueue(int renderQueue)
		{
			LwfUI.SetRenderQueue(renderQueue);
		}
		
		public void SetTexture(Texture2D texture)
		{
			LwfUI.ChangeTexture(texture);
		}
		
		public void SetLocalPosition(Vector2 pos)
		{
			mGameObject.SetLocalPosition(pos);
		}
		
		public void SetLocalPosition(float x, float y)
		{
			mGameObject.SetLocalPosition(x, y);
		}
		
		public void SetLocalPositionX(float xpos)
		{
			mGameObject.SetLocalPositionX(xpos);
		}
		
		public void SetLocalPositionY(float ypos)
		{
			mGameObject.SetLocalPositionY(ypos);
		}
		
		public void SetLocalScale(Vector3 scale)
		{
			mGameObject.SetLocalScale(scale);
		}
		
		public void SetLocalScale(float x, float y)
		{
			mGameObject.SetLocalScale(x, y);
		}
		
		public T SafeGetComponent<T>() where T : Component
		{
			return mGameObject.SafeGetComponent<T>();
		}
		
		public void SortingOrderLayer(int layer)
		{
			LwfUI.SortingOrderLayer(layer);
		}
		
		public void SetShader(string shaderName)
		{
			LwfUI.SetShader(shaderName);
		}
		
		public void SetGlobalPosition(float x, float y)
		{
			// Offsets the target by the ancestors' summed positions: with parents summing to (100,
			// 50), SetGlobalPosition(120, 60) sets local (20, 10).
			var ppos = ParentGlobalPosition;
			mGameObject.SetLocalPosition(x - ppos.x, y - ppos.y);
		}
	}
}
