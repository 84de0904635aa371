// Stand-in for Unity's engine (UnityEngine): components and behaviours.
using System;
using System.Collections;

namespace UnityEngine
{
	public partial class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject { get { return mGameObject; } }
		public Transform transform { get { return mGameObject?.transform; } }

		public override string name
		{
			get { return mGameObject != null ? mGameObject.name : base.name; }
			set { if (mGameObject != null) mGameObject.name = value; else base.name = value; }
		}

		public string tag { get { return mGameObject.tag; } set { mGameObject.tag = value; } }
		public bool CompareTag(string value) { return mGameObject.CompareTag(value); }

		public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return mGameObject.GetComponent(type); }
		public Component GetComponent(string type) { return mGameObject.GetComponent(type); }
		public T[] GetComponents<T>() { return mGameObject.GetComponents<T>(); }
		public Component[] GetComponents(Type type) { return mGameObject.GetComponents(type); }
		public T GetComponentInChildren<T>() { return mGameObject.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return mGameObject.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return mGameObject.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() { return mGameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return mGameObject.GetComponentsInChildren(type, includeInactive); }
		public T GetComponentInParent<T>() { return mGameObject.GetComponentInParent<T>(); }
		public T[] GetComponentsInParent<T>(bool includeInactive = false) { return mGameObject.GetComponentsInParent<T>(includeInactive); }

		public void SendMessage(string methodName) { mGameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { mGameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, SendMessageOptions options) { mGameObject.SendMessage(methodName, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { mGameObject.SendMessage(methodName, value, options); }
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { mGameObject.SendMessageUpwards(methodName, value, options); }
		public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { mGameObject.BroadcastMessage(methodName, parameter, options); }
	}

	public partial class Behaviour : Component
	{
		internal bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value) return;
				mEnabled = value;
				if (this is MonoBehaviour mb && gameObject != null && gameObject.activeInHierarchy)
					Engine.Invoke(mb, value ? "OnEnable" : "OnDisable", null);
			}
		}

		public bool isActiveAndEnabled { get { return mEnabled && gameObject != null && gameObject.activeInHierarchy; } }
	}

	public partial class MonoBehaviour : Behaviour
	{
		internal bool mAwoken;
		internal bool mStarted;

		public bool useGUILayout { get; set; } = true;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

		public Coroutine StartCoroutine(string methodName, object value)
		{
			var m = Engine.FindMethod(GetType(), methodName);
			// A method that is not found gives null here with nothing logged, while Unity logs an
			// error that the coroutine couldn't be started.
			if (m == null) return null;
			object r = m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
			return r is IEnumerator e ? StartCoroutine(e) : null;
		}

		public void StopCoroutine(Coroutine routine) { Engine.StopCoroutine(this, routine); }
		public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutine(this, routine); }
		public void StopCoroutine(string methodName) { Engine.StopCoroutine(this, methodName); }
		public void StopAllCoroutines() { Engine.StopAllCoroutines(this); }

		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Invoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { Engine.CancelInvoke(this, null); }
		public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
		public bool IsInvoking(string methodName) { return Engine.IsInvoking(this, methodName); }

		public static void print(object message) { Debug.Log(message); }
	}
}
