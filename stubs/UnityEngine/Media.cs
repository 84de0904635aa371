// Stand-in for Unity's engine (UnityEngine): legacy animation and audio. Nothing moves or sounds: the
// objects keep what is set on them, and a clip "plays" for its length in frame time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

	public sealed partial class AnimationEvent
	{
		public float time { get; set; }
		public string functionName { get; set; } = "";
		public string stringParameter { get; set; } = "";
		public float floatParameter { get; set; }
		public int intParameter { get; set; }
		public Object objectReferenceParameter { get; set; }
	}

	public partial class AnimationClip : Object
	{
		internal readonly List<AnimationEvent> mEvents = new List<AnimationEvent>();

		public float length { get; set; }
		public float frameRate { get; set; } = 60f;
		public WrapMode wrapMode { get; set; }
		public bool legacy { get; set; } = true;
		public AnimationEvent[] events { get { return mEvents.ToArray(); } set { mEvents.Clear(); mEvents.AddRange(value ?? new AnimationEvent[0]); } }

		public void AddEvent(AnimationEvent evt) { mEvents.Add(evt); mEvents.Sort((a, b) => a.time.CompareTo(b.time)); }
	}

	public sealed partial class AnimationState
	{
		internal float mStartTime;

		public AnimationClip clip { get; internal set; }
		public string name { get; set; }
		public bool enabled { get; set; }
		public float speed { get; set; } = 1f;
		public float weight { get; set; } = 1f;
		public WrapMode wrapMode { get; set; }
		public float length { get { return clip != null ? clip.length : 0f; } }
		public float time { get { return enabled ? (Time.time - mStartTime) * speed : 0f; } set { mStartTime = Time.time - (speed != 0f ? value / speed : 0f); } }
		public float normalizedTime { get { return length > 0f ? time / length : 1f; } set { time = value * length; } }
	}

	/// <summary>Legacy animation: clips by name; a played clip sends its events to the object as frame time passes it.</summary>
	public partial class Animation : Behaviour, IEnumerable
	{
		// The clips and the default clip are serialized, as Unity's are: an instantiated prefab keeps them.
		[SerializeField] private List<AnimationState> mStates = new List<AnimationState>();
		private readonly List<string> mQueue = new List<string>();
		private AnimationState mPlaying;
		private float mEventsDoneUpTo;
		private bool mTicking;

		[field: SerializeField] public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;
		public AnimationCullingType cullingType { get; set; }
		public WrapMode wrapMode { get; set; }

		public AnimationState this[string name] { get { return mStates.FirstOrDefault(s => s.name == name); } }

		public bool isPlaying { get { return mPlaying != null; } }

		public AnimationClip GetClip(string name) { return this[name]?.clip; }

		public int GetClipCount() { return mStates.Count; }

		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			mStates.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default });
			if (this.clip == null) this.clip = clip;
		}

		public void RemoveClip(string clipName) { mStates.RemoveAll(s => s.name == clipName); }

		public bool IsPlaying(string name) { return mPlaying != null && mPlaying.name == name; }

		public bool Play() { return clip != null && Play(mStates.FirstOrDefault(s => s.clip == clip)?.name); }

		public bool Play(string animation)
		{
			AnimationState state = animation == null ? null : this[animation];
			if (state == null) return false;
			Stop();
			state.enabled = true;
			state.time = 0f;
			mPlaying = state;
			mEventsDoneUpTo = -1f;
			Engine.FrameEnded -= Tick;
			Engine.FrameEnded += Tick;
			return true;
		}

		/// <summary>
		/// The mode is ignored: every other clip always stops, where Unity's StopSameLayer leaves
		/// clips on other layers playing.
		/// </summary>
		public bool Play(string animation, PlayMode mode) { return Play(animation); }

		/// <summary>
		/// Switches at once here; Unity fades the clip in over fadeLength (0.3 seconds by default)
		/// while the others fade out.
		/// </summary>
		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }

		public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers); }

		public AnimationState PlayQueued(string animation, QueueMode queue)
		{
			if (queue == QueueMode.PlayNow || mPlaying == null) Play(animation);
			else mQueue.Add(animation);
			return this[animation];
		}

		public void Stop()
		{
			foreach (AnimationState s in mStates) s.enabled = false;
			mPlaying = null;
			mQueue.Clear();
			Engine.FrameEnded -= Tick;
		}

		public void Stop(string name) { if (mPlaying != null && mPlaying.name == name) Stop(); }

		public IEnumerator GetEnumerator() { return mStates.ToList().GetEnumerator(); }

		/// <summary>Sends the events the clip has passed and ends a clip that is done (loops start over).</summary>
		private void Tick()
		{
			if (mTicking || mPlaying == null) return;
			if (!this || !gameObject.activeInHierarchy) { if (!this) Engine.FrameEnded -= Tick; return; }
			mTicking = true;
			try
			{
				AnimationState s = mPlaying;
				float t = s.time;
				bool loops = s.wrapMode == WrapMode.Loop || s.wrapMode == WrapMode.PingPong;
				// Each event is sent with its stringParameter only, whatever the receiver takes;
				// Unity passes the float, int, object or whole event when the function's parameter
				// has that type.
				if (s.clip != null)
					foreach (AnimationEvent e in s.clip.mEvents.ToArray())
						if (e.time > mEventsDoneUpTo && e.time <= t && mPlaying == s)
							gameObject.SendMessage(e.functionName, e.stringParameter ?? "", SendMessageOptions.DontRequireReceiver);
				mEventsDoneUpTo = t;
				if (mPlaying != s || t < s.length) return;
				// PingPong starts over from zero here, as Loop does, where Unity plays the clip
				// backward.
				if (loops) { s.time = 0f; mEventsDoneUpTo = -1f; return; }
				s.enabled = false;
				mPlaying = null;
				if (mQueue.Count > 0) { string next = mQueue[0]; mQueue.RemoveAt(0); List<string> rest = mQueue.ToList(); Play(next); mQueue.AddRange(rest); }
				else Engine.FrameEnded -= Tick;
			}
			finally { mTicking = false; }
		}
	}

	public partial class AudioClip : Object
	{
		public float length { get; set; }
		public int samples { get; set; }
		public int frequency { get; set; } = 44100;
		public int channels { get; set; } = 2;
	}

	public partial class AudioSource : Behaviour
	{
		private bool mPlaying;
		private float mStartTime;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;

		/// <summary>True from Play until Stop, or until the clip's length has passed when it does not loop.</summary>
		public bool isPlaying
		{
			get { return mPlaying && clip != null && (loop || Time.unscaledTime - mStartTime < clip.length); }
		}

		public float time { get { return mPlaying ? Time.unscaledTime - mStartTime : 0f; } }

		public void Play() { mPlaying = true; mStartTime = Time.unscaledTime; }
		public void Play(ulong delay) { Play(); }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Stop() { mPlaying = false; }
		public void Pause() { mPlaying = false; }
		/// <summary>
		/// The start time is kept from the last Play, so after a pause time and isPlaying count the
		/// paused span too; Unity resumes from the point of the pause.
		/// </summary>
		public void UnPause() { mPlaying = clip != null; }
	}
}
