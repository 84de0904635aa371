/*
 * Drives one AudioSource on its GameObject: the manager assigns a clip and a key-like file name,
 * sets loop and volume, then plays, pauses or stops it. Volume is held in two parts, a per-channel
 * value and a master scale, and the source gets their product clamped to 0..1. SetFadeVolume arms
 * a fade that Update advances each frame after an optional delay. At the end the fade raises
 * mFadeEndEvent and stops playback when the target is zero or below.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common {
	/// <summary>
	/// 単体のサウンド再生を行うクラス
	/// </summary>
	[RequireComponent(typeof(AudioSource))]
	[DisallowMultipleComponent]
	public sealed class CSoundControl : CachableMonoBehaviour {
		//オーディオソース
		private AudioSource mAudioSource = null;
		//ファイル名
		private string mFileName = string.Empty;

		//フェードボリューム用のフラグ
		private	bool mIsFadeVolume = false;
		//フェードボリューム処理の残り時間
		private	float mFadeSec = 0f;
		//フェードボリューム開始までのディレイ
		private	float mFadeDelay = 0f;
		//フェードボリューム　フロム
		private float mFadeFromVolume = 0f;
		//フェードボリューム　トゥ
		private float mFadeToVolume = 0f;

		//全体のボリューム
		private float mMasterVolume = 1f;
		//個々のボリューム
		private float mVolume = 1f;
		//フェードアウト終了時の処理
		public	System.Action	mFadeEndEvent = null;


		#region properties
		/// <summary>
		/// クリップを取得
		/// </summary>
		public AudioClip Clip {
			get { return mAudioSource != null ? mAudioSource.clip : null; }
		}
		/// <summary>
		/// 再生中か？
		/// </summary>
		public bool IsPlaying {
			get { return mAudioSource != null ? mAudioSource.isPlaying : false; }
		}
		/// <summary>
		/// 再生中でないかを取得
		/// </summary>
		public bool IsNotPlaying {
			get { return !IsPlaying; }
		}

		public string FileName {
			get { return mFileName; }
		}
		#endregion

		#region methods
		void Awake() {
			mAudioSource = gameObject.GetComponent<AudioSource>();
		}

		void Update() {
			//フェードボリューム処理
			if (!mIsFadeVolume) return;
			

			//フェード開始までのディレイ処理
			if(0f < mFadeDelay) {
				mFadeDelay -= UnityEngine.Time.deltaTime;
				return;
			}
			
			//フェードボリューム処理
			float	volume	= mVolume + ((mFadeToVolume - mFadeFromVolume) * UnityEngine.Time.deltaTime / mFadeSec);
			// Each frame adds a fixed share of the whole range, measured from the current mVolume,
			// so a fade begun mid-way ends early. Clamping to the range lets mVolume land exactly
			// on mFadeToVolume, which the exact equality check below relies on. Example: 0 to 1
			// over 2 s at deltaTime 0.016 adds 0.008 per frame and ends after about 125 frames.
			float	min		= Mathf.Min(mFadeToVolume, mFadeFromVolume);
			float	max		= Mathf.Max(mFadeToVolume, mFadeFromVolume);
			SetVolume( Mathf.Clamp(volume, min, max));


			//フェード完了?
			if(mFadeToVolume != mVolume) return;
			

			//フェード終了
			mIsFadeVolume	= false;
			mFadeEndEvent.Call();

			if(0f < mFadeToVolume) return;

			//フェード終了時にボリュームが 0 になっていたら再生を終了する
			mAudioSource.Stop();
		}
		
		void OnDestroy() {
			Destroy(this);
		}

		public void SetFadeVolume(float fromVolume, float toVolume, float sec, float delay = 0f) {

			SetVolume(fromVolume);

			mIsFadeVolume	= true;
			mFadeFromVolume	= fromVolume;
			mFadeToVolume	= toVolume;
			mFadeSec		= sec;
			mFadeDelay		= delay;
		}
		
		public void SetVolume(float volume) {
			mVolume = volume;
			// mVolume keeps the unscaled value so that fades and master changes can recompute it;
			// volume 0.8 with master 0.5 gives the source 0.4.
			mAudioSource.volume	= Mathf.Clamp01(volume * mMasterVolume);
		}

		public void SetMasterVolume(float masterVolume) {
			mMasterVolume	= Mathf.Clamp01(masterVolume);

			//もろもろフェード用やらボリューム再計算用に再設定が必要
			SetVolume(mVolume);
		}

		public void SetLoop(bool isLoop) {
			mAudioSource.loop = isLoop;
		}
		
		public void SetClip(AudioClip clip, string filename) {
			mAudioSource.clip = clip;
			mFileName = filename;
		}

		public void Play() {
			mAudioSource.Play();
		}

		public void PlayOneShot(AudioClip clip) {
			mAudioSource.PlayOneShot(clip);
		}

		public void Stop() {
			mAudioSource.Stop();
			mAudioSource.clip	= null;
		}

		public void Pause() {
			mAudioSource.Pause();
		}

		public void Reset() {
			Pause();
			SetClip(null, string.Empty);
		}
		#endregion
	}
}
