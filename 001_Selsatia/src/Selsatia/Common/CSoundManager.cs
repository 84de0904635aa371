/*
 * Owns the scene-wide sound channels: a singleton GameObject, kept across scene loads, with 2 BGM
 * and 16 SE CSoundControl children, plus a static table from SoundData to loaded clips. The
 * channel arrays and the clip table are static, so they are shared whichever instance is alive,
 * and channels exist only after the surviving instance's Awake. Requests find channels by
 * comparing CSoundControl.FileName with SoundData.Key. A channel already holding the key is
 * reused; otherwise a registered clip goes onto an idle channel. When the clip is unregistered or
 * no channel is idle, the play call returns without doing anything.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common {
	/// <summary>
	/// サウンド全体を制御するクラス
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class CSoundManager : CachableMonoBehaviour {
		private const int MAX_CH_BGM = 2;
		private const int MAX_CH_SE = 16;


		#region variables
		//シーン上に１つだけ存在するように
		private static CSoundManager mInstance;
		
		//読み込んだオーディオクリップ管理板
		private static readonly Dictionary<SoundData, CAudioClipInfo> mInfoTable = new Dictionary<SoundData, CAudioClipInfo>();
		//BGM用のクリップボード
		private static readonly CSoundControl[] mBgmList = new CSoundControl[MAX_CH_BGM];
		//SE用のクリップボード
		private static readonly CSoundControl[] mSeList = new CSoundControl[MAX_CH_SE];
		#endregion


		#region property
		/// <summary>
		/// インスタンスをアクセスするプロパティ
		/// </summary>
		public static CSoundManager Instance {
			// Lazily resolves the singleton. A component already in the scene wins; otherwise a
			// new GameObject named after the type gets one added, and that component's Awake
			// builds the channels.
			get {
				if (mInstance == null) {
					mInstance = FindObjectOfType<CSoundManager>();
					if(mInstance == null) {
						GameObject obj = new GameObject(typeof(CSoundManager).ToString());
						mInstance = obj.AddComponent<CSoundManager>();
					}
				}

				return mInstance;
			}
		}

		//BGM用のクリップボードプロパティ
		public static IList<CSoundControl> BgmList {
			get { return mBgmList; }
		}

		//SE用のクリップボードプロパティ
		public static IList<CSoundControl> SeList {
			get { return mSeList; }
		}


		/// <summary>
		/// BGMが再生中か？
		/// </summary>
		public static bool IsPlayingBgm {
			get { return mBgmList.NotNull().Any(c => c.IsPlaying); }
		}

		/// <summary>
		/// 再生中のBGMの数
		/// </summary>
		public static int IsPlayingBgmNum {
			get { return mBgmList.Count(c => c.IsPlaying); }
		}
		#endregion


		#region methods
		/// <summary>
		/// Reading Instance is enough to find or create the manager; the empty if only forces that
		/// read.
		/// </summary>
		public static void Create() {
			//初インスタンス化のため、ここは何もしなくて良い
			if (Instance == null) { }
		}

		void Awake() {
			//シーン上に１つ以上定義された場合は、これのみ残して削除する
			if(this != Instance) { 
				// Destroy(this) removes only this extra component and leaves its GameObject in
				// place.
				Destroy(this);
				return;
			}

			//所持者をシーン遷移、分割コンポジット問わず保持する
			DontDestroyOnLoad(gameObject);
			
			//BGMルート
			GameObject bgmRootObj = SydeRel.GameObjectUtils.Create("Bgm", gameObject);
			//SEルート
			GameObject seRootObj = SydeRel.GameObjectUtils.Create("Se", gameObject);
			
			//BGMセットアップ
			2.Times(i => mBgmList[i] = SydeRel.GameObjectUtils.Create<CSoundControl>("Bgm" + i, bgmRootObj));
			//SEセットアップ
			MAX_CH_SE.Times(i => mSeList[i] = SydeRel.GameObjectUtils.Create<CSoundControl>("Se" + i, seRootObj));
		}

		/// <summary>
		/// サウンドデータを停止する
		/// </summary>
		/// <param name="data">ストップするサウンドデータ</param>
		public static void Stop(SoundData data) {
			// Routing depends only on the IsBgm flag; both paths match channels by key.
			if(data.IsBgm) {
				StopBgm(data);
			} else {
				StopSe(data);
			}
		}

		/// <summary>
		/// サウンドデータを一時停止する
		/// </summary>
		/// <param name="data">一時停止するサウンドデータ</param>
		public static void Pause(SoundData data) {
			if(data.IsBgm) {
				PauseBgm(data);
			} else {
				PauseSe(data);
			}
		}
		
		/// <summary>
		/// サウンドデータを停止する
		/// </summary>
		/// <param name="data">ストップするBGMサウンドデータ</param>
		public static void StopBgm(SoundData data) {
			mBgmList.Do(c => c.FileName == data.Key, c => c.Stop());
		}

		#region Stop
		/// <summary>
		/// 再生中のサウンドのすべてを停止する
		/// </summary>
		public static void StopAll() {
			StopBgmAll();
			StopSeAll();
		}

		/// <summary>
		/// 再生中のBGMをすべて停止する
		/// </summary>
		public static void StopBgmAll() {
			mBgmList.NotNull().ForEach(c => c.Stop());
		}

		/// <summary>
		/// 再生中のSEをすべて停止する
		/// </summary>
		public static void StopSeAll() {
			mSeList.NotNull().ForEach(c => c.Stop());
		}
		#endregion


		/// <summary>
		/// BGMのボリュームをセットする
		/// </summary>
		/// <param name="volume">オーディオ ソースからサウンドを聞き取るためのボリューム</param>
		public static void SetBgmVolume(float volume) {
			mBgmList.NotNull().ForEach(c => c.SetVolume(volume));
		}

		/// <summary>
		/// シームレスに指定されたBGMをフェードインさせながら再生する
		/// </summary>
		/// <param name="data">再生するBGMサウンドデータ</param>
		/// <param name="fromVolume">開始時点のボリューム</param>
		/// <param name="toVolume">終了時点のボリューム</param>
		/// <param name="duration">再生時間</param>
		/// <param name="onCompleted">終了時のコールバック通知を受け取り</param>
		public static void FadePlayBgm(SoundData data, float fromVolume, float toVolume, float duration, System.Action onCompleted = null) {

			#region FadePlay
			//指定された label_BGM が SourceList に含まれていて、かつそのAudioClipがセットされている場合はクロスフェード
			CSoundControl source = mBgmList.Find(c => c.FileName == data.Key && c.Clip != null);
			// A channel that already holds this key's clip is faded in place and resumed, and its
			// previous end callback is replaced. FadeOutBgm relies on this path after pausing the
			// channel.
			if (source != null) {
				source.SetFadeVolume(fromVolume, toVolume, duration);
				source.Play();
				source.mFadeEndEvent = onCompleted;
				return;
			}
			#endregion

			#region Play
			// AudioClip が見つからない場合は何もせず抜ける
			if (!mInfoTable.ContainsKey(data)) return;

			// フェード用AudioSourceを探す(一緒なければnullが返る)
			source = mBgmList.Find(c => c.IsNotPlaying);

			//あふれていたり異常な場合は何もせず抜ける
			if (source == null) return;

			//再生
			AudioClip	clip	= mInfoTable[data].mClip;

			// SetVolume(1f) is overridden straight away by SetFadeVolume, which starts the channel
			// at fromVolume; BGM channels are always set to loop.
			source.SetClip(clip, data.Key);
			source.SetLoop(true);
			source.SetVolume(1f);
			source.SetFadeVolume(fromVolume, toVolume, duration);
			source.Play();
			source.mFadeEndEvent = onCompleted;
			#endregion
		}

		/// <summary>
		/// 指定されたBGMの再生を一時停止する
		/// </summary>
		/// <param name="data">一時停止するBGMサウンドデータ</param>
		public static void PauseBgm(SoundData data) {
			mBgmList.Do(c => c.FileName == data.Key, c => c.Pause());
		}

		/// <summary>
		/// 指定されたSEを指定された音量を与えて再生する
		/// </summary>
		/// <param name="data">再生するSEサウンドデータ</param>
		/// <param name="volume">SEの音量</param>
		/// <param name="isLoop">ループ再生するか</param>
		public static void PlaySe(SoundData data, float volume, bool isLoop = false) {
			// Only looping SEs leave their clip and key on a channel, so this overlay branch
			// matches looped sounds. The overlay plays at the channel's existing volume, not at
			// the volume argument.
			CSoundControl	se	= mSeList.Find(c => c.FileName == data.Key && c.Clip != null);
			
			//再生中ならOneShotでかぶせて鳴らす
			if(se != null) {
				se.PlayOneShot(se.Clip);
				return;
			}

			//サウンドデータ リストになければ再生しない
			if (!mInfoTable.ContainsKey(data)) return;

			//再生 ソース確認
			se = mSeList.Find(c => c.IsNotPlaying);
			if(se == null) return;

			//再生
			AudioClip clip = mInfoTable[data].mClip;

			// Clearing the clip and key before PlayOneShot means a non-looping SE plays on a
			// channel that carries no key, so StopSe and PauseSe by key do not match it.
			se.SetClip(null, string.Empty);
			se.SetLoop(isLoop);
			se.SetVolume(volume);
			if (isLoop) {
				se.SetClip(clip, data.Key);
				se.Play();
			} else {
				se.PlayOneShot(clip);
			}
		}
		
		/// <summary>
		/// 指定されたSEを停止する
		/// </summary>
		/// <param name="data">再生を停止するSEサウンドデータ</param>
		public static void StopSe(SoundData data) {
			mSeList.Do(c => c.FileName == data.Key, c => c.Stop());
		}

		/// <summary>
		/// 指定されたSEを一時停止する
		/// </summary>
		/// <param name="data">一時停止するSEサウンドデータ</param>
		public static void PauseSe(SoundData data) {
			mSeList.Do(c => c.FileName == data.Key, c => c.Pause());
		}






		/// <summary>
		/// AudioClipとサウンドデータ名の情報を格納する
		/// </summary>
		/// <param name="info">所持する情報</param>
		public static void AddAudioClipInfo(CAudioClipInfo info) {
			mInfoTable.SafeAdd(info.mName, info);
		}

		/// <summary>
		/// AudioClipとサウンドデータ名の情報を削除する
		/// </summary>
		/// <param name="data">削除するサウンドデータ</param>
		public static void RemoveAudioClipInfo(SoundData data) {
			// Unknown data is ignored. The info is disposed before it is removed, then channels
			// still keyed to it are paused and have their clip and key cleared rather than being
			// stopped.
			if (!mInfoTable.ContainsKey(data)) return;

			//メモリ解放
			mInfoTable[data].Dispose();
			mInfoTable.Remove(data);
			
			//再生中なら終了させる
			mBgmList.Do(c => c.FileName == data.Key, c => c.Reset());
			mSeList.Do(c => c.FileName == data.Key, c => c.Reset());
		}

		/// <summary>
		/// AudioClipとサウンドデータ名の情報を所持しているか
		/// </summary>
		public static bool ContainsKey(SoundData data) {
			return mInfoTable.ContainsKey(data);
		}

		/// <summary>
		/// BGMの全体ボリュームをセットする
		/// </summary>
		/// <param name="masterVolume">全体のボリュームスケール</param>
		public static void SetBgmMasterVolume(float masterVolume) {
			// Each BGM channel stores the clamped master scale and recomputes its source volume
			// from its own stored volume, so a running fade continues at the new scale.
			mBgmList.ForEach(c => c.SetMasterVolume(masterVolume));
		}
		#endregion
	}
}
