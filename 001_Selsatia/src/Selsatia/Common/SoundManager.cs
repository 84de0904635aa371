/*
 * Static front end that turns enum labels and SoundData into calls on the CSoundManager channels,
 * loading clips on demand. It keeps a list of the BGMs it started; the list gates fade-in,
 * fade-out and crossfades, and Update clears it once no BGM channel is playing. It also keeps an
 * SE volume scale that is multiplied into each new SE. Init creates the manager and applies the
 * stored volumes, once until Clear. Calls to methods marked Conditional on ENABLE_SOUND are
 * compiled only where that symbol is defined; this file defines it, so its own calls stay.
 */
#define ENABLE_SOUND
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;
using System.Diagnostics;
using Selsatia.Common.Settings;

namespace Selsatia.Common {
	public static class SoundManager {
		//初期化されたかのフラグ
		private static bool				mIsInit;
		//現在再生中のBGMリスト
		private static readonly List<SoundData>	mPlayBgmLabelList = new List<SoundData>();
		//SEのボリューム
		private	static float			mSeVolume = 1f;


		#region properties

		/// <summary>
		/// 現在再生中のBGMタイプ
		/// </summary>
		public static BGM_TYPE CurrentBgmType { get; private set; }

		/// <summary>
		/// BGMリスト
		/// </summary>
		public static IList<CSoundControl> BgmList {
			get { return CSoundManager.BgmList; }
		}

		/// <summary>
		/// SEリスト
		/// </summary>
		public static IList<CSoundControl> SeList {
			get { return CSoundManager.SeList; }
		}
		#endregion

		#region SoundManager Methods
		/// <summary>
		/// 再生リストをクリアし、再生中のサウンドをすべて停止する
		/// </summary>
		public static void Clear() {
			// The list is emptied and all sound is stopped before the flag resets, so the next
			// Init reloads the volume settings.
			mPlayBgmLabelList.Clear();
			StopAll();
			mIsInit = false;
		}

		/// <summary>
		/// 初期化処理
		/// </summary>
		public static void Init(System.Action onComplete = null) {
			// A repeated Init only reports completion.
			if (mIsInit) {
				onComplete.Call();
				return;
			}
			mIsInit = true;

			//SoundManagerの生成
			CSoundManager instance = CSoundManager.Instance;

			//ボリューム設定ファイルが存在するなら読み込んで再設定する
			MngOptionData.LoadVolumeSetting(setting => {
				mSeVolume = setting.mSeVolume;
				SetBgmMasterVolume(setting.mBgmVolume);
				SetSeVolume(mSeVolume);
				onComplete.Call();
			});
		}

		public static void LoadOnMemory(System.Action onCompleted = null) {

			LordaNia.ClSoundMst[]		soundMsts			= LordaNia.ClSoundTable.Items;
			LordaNia.ClLocalSoundMst[] localSoundMsts		= LordaNia.ClLocalSoundTable.Items;
			// Both master tables are merged, and only on-memory entries are loaded up front. They
			// are queued into one MultiTask, whose Play receives the completion callback.
			SoundData[]				soundDataList		= soundMsts					.Select(c => c.SoundData).ToArray();
			SoundData[]				localSoundDataList	= localSoundMsts			.Select(c => c.SoundData).ToArray();
			SoundData[]				onMemoryDataList	= soundDataList.Concat(localSoundDataList)	.Where (c => c.IsOnMemory).ToArray();

			MultiTask	multiTask = new MultiTask();

			//サウンドリストを回してクリップを読み込んでいく
			onMemoryDataList.ForEach(c => multiTask.Add(onEnded => c.Load(onEnded)));

			multiTask.Play(onCompleted);
		}

		/// <summary>
		/// 指定されたサウンドデータをメモリに読み込み、Dictionaryに格納する
		/// </summary>
		/// <param name="data">読み込むサウンドデータ</param>
		private static void Load(this SoundData data, System.Action onLoaded = null) {

			//読み込めない場合
			if (data == null || data.Filename.IsNullOrWhiteSpace()){
				onLoaded.Call();
				return;
			}

			//リソースからロード
			if(data.IsInResource) {
				// Resource clips load synchronously and are reported at once; asset-bundle clips
				// are registered and reported inside the loader's callback.
				AudioClip	clip	= SydeRel.ResourcesUtils.LoadWithLog<AudioClip>(data.FilePathLocal);
				LoadAct(clip, data);
				onLoaded.Call();
			}
			//アセットバンドルリソースからロード
			else {
				Loader.LoadAssetBundle<AudioClip>(data.FilePathAssetBundle, clip => {
					LoadAct(clip, data);
					onLoaded.Call();
				});
			}
		}
		
		private static void LoadAct(AudioClip clip, SoundData data) {
			//辞書型に格納する情報を生成
			CAudioClipInfo		info		= new CAudioClipInfo(data, clip);
			//辞書型に格納する
			CSoundManager.AddAudioClipInfo(info);
		}

		/// <summary>
		/// SoundManager が所持しているか
		/// </summary>
		private static bool IsLoaded(this SoundData data) {
			return CSoundManager.ContainsKey(data);
		}
		
		/// <summary>
		/// サウンドデータ名リストから指定されたサウンドデータを削除する
		/// </summary>
		private static void RemoveUseList(this SoundData data) {
			// Removing an entry that is not in the list does nothing.
			mPlayBgmLabelList.Remove(data);
		}

		/// <summary>
		/// 更新処理
		/// </summary>
		public static void Update() {
			//めっちゃ手抜き
			//ループサウンドに対応しけれてはないので、再生し終わっている場合はラベルリストの初期化を行う(これでも、複数の一定ループ中のBGMを入れ替えることができない)
			if (CSoundManager.IsPlayingBgm) return;

			//初期化
			mPlayBgmLabelList.Clear();
		}

		/// <summary>
		/// ラベルから発音
		/// </summary>
		[Conditional("ENABLE_SOUND")]
		public static void PlaySe(this SoundData data) {
			//リターン
			if (data == null || data.Filename.IsNullOrWhiteSpace() || data.IsBgm) return;
			
			//読み込んでなければ読み込んで再生
			if (!IsLoaded(data)) {
				// Once Load has registered the data, the recursive call finds it loaded and plays
				// it.
				data.Load(() => data.PlaySe());
			}
			//既にロードされているなら再生
			else {
				// Final volume is the entry's base volume times mSeVolume, so 0.8 and 0.5 give
				// 0.4; SetSeVolume only affects later calls.
				CSoundManager.PlaySe(data, data.Volume * mSeVolume, data.mIsLoop);
			}
		}

		/// <summary>
		/// ラベルからBGMをフェードインさせて再生
		/// </summary>
		/// <param name="sec">フェードインさせるまでの秒数</param>
		[Conditional("ENABLE_SOUND")]
		private static void FadeInBgm(this SoundData data, float sec, System.Action onCompleted = null) {

			//リターン
			if (data == null || data.IsPlayFromLabel() || data.Type != SOUND_TYPE.BGM) return;

			//再生数が上限に達しているか読み込んでなければ、何もしない
			if (2 <= CSoundManager.IsPlayingBgmNum || !IsLoaded(data)) return;

			//フェードインで再生する
			CSoundManager.FadePlayBgm(data, 0f, data.Volume, sec, onCompleted);

			//BGM再生リストに追加しておく
			mPlayBgmLabelList.AddIfNotContains(data);
		}

		/// <summary>
		/// 現在のサウンドを指定した秒数でフェードアウトさせる
		/// </summary>
		/// <param name="sec">フェードアウトにかける秒数</param>
		[Conditional("ENABLE_SOUND")]
		public static void FadeOutBgm(this BGM_TYPE self, float toVolume, float sec, System.Action onCompleted = null) {
			// Maps the enum to its table entry, which is faded only if it is in the started-BGM
			// list.
			LordaNia.ClSoundTable.GetSoundData(self).FadeOutBgm(toVolume, sec, onCompleted);
		}

		/// <summary>
		/// 指定したラベルのBGMをフェードアウトさせる
		/// </summary>
		/// <param name="sec">フェードアウトにかける秒数</param>
		[Conditional("ENABLE_SOUND")]
		private static void FadeOutBgm(this SoundData data, float toVolume, float sec, System.Action onCompleted = null) {
			//再生リストに含まれていない場合は何もしない
			if (!data.IsPlayFromLabel()) return;
			
			//停止しないように先に一時停止しておく
			data.Pause();

			// FadePlayBgm finds the paused channel still holding this key and resumes it with the
			// fade instead of taking a new channel. A toVolume of 0 makes the channel stop at the
			// end, and the entry leaves the list only after the fade completes.
			CSoundManager.FadePlayBgm(data, data.Volume, toVolume, sec, () => {
				data.RemoveUseList();
				onCompleted.Call();
			});
		}

		/// <summary>
		/// ラベルからBGM再生
		/// </summary>
		public static void PlayBgm(this BGM_TYPE bgmType) {
			bgmType.PlayBgm(CommonSettings.SoundFadeTime);
		}

		/// <summary>
		/// ラベルからBGM再生
		/// </summary>
		/// <param name="sec">フェードインさせるまでの秒数</param>
		public static void PlayBgm(this BGM_TYPE bgmType, float sec) {

			// CurrentBgmType records only table BGMs; the LOCAL_BGM_TYPE overloads leave it
			// unchanged.
			CurrentBgmType = bgmType;

			//切り替える
			LordaNia.ClSoundTable.GetSoundData(bgmType).SwitchBgm(sec);
		}


		public static void PlayBgm(this LOCAL_BGM_TYPE bgmType) {
			bgmType.PlayBgm(CommonSettings.SoundFadeTime);
		}

		public static void PlayBgm(this LOCAL_BGM_TYPE bgmType, float sec) {

			//切り替える
			LordaNia.ClLocalSoundTable.GetSoundData(bgmType).SwitchBgm(sec);
		}


		public static void PlaySe(this JINGLE_TYPE jingleType) {
			LordaNia.ClSoundTable.GetSoundData(jingleType).PlaySe();
		}

		public static void PlaySe(this LOCAL_JINGLE_TYPE jingleType) {
			LordaNia.ClLocalSoundTable.GetSoundData(jingleType).PlaySe();
		}
		
		public static void PlaySe(this SE_TYPE seType) {
			LordaNia.ClSoundTable.GetSoundData(seType).PlaySe();
		}

		public static void PlaySe(this LOCAL_SE_TYPE seType) {
			LordaNia.ClLocalSoundTable.GetSoundData(seType).PlaySe();
		}

		/// <summary>
		/// 再生中のBGMがあれば、指定したラベルにクロスフェードさせる
		/// </summary>
		[Conditional("ENABLE_SOUND")]
		public static void SwitchBgm(this SoundData data) {
			data.SwitchBgm(CommonSettings.SoundFadeTime);
		}

		/// <summary>
		/// 再生中のBGMがあれば、指定したラベルにクロスフェードさせる
		/// </summary>
		/// <param name="sec">フェードアウトにかける秒数</param>
		[Conditional("ENABLE_SOUND")]
		private static void SwitchBgm(this SoundData data, float sec) {

			// If any BGM is playing, each listed BGM is crossfaded to data using the whole sec.
			// Otherwise data just fades in over half of sec, loading first when needed. With sec 2
			// that is a 1 s fade-in, or 1 s out followed by 1 s in.
			if (CSoundManager.IsPlayingBgm) {
				//現在流れているBGMすべてを切り替える
				mPlayBgmLabelList.ForEach(l => SwitchBgm(l, data, sec));
			} else if (!IsLoaded(data)) {
				//ロードされていなければロードしてから再生
				data.Load(() => data.FadeInBgm(sec / 2f));
			} else {
				//再生されていないならフェードインで再生する(もう鳴ってるならスルー)
				data.FadeInBgm(sec / 2f);
			}
		}

		/// <summary>
		/// 特定のBGM同士の切り替え
		/// </summary>
		[Conditional("ENABLE_SOUND")]
		private static void SwitchBgm(SoundData fromData, SoundData toData, float sec) {
			//切り替え先が同じか、切り替えのBGMが再生中なら何もしない
			if (fromData == toData || toData.IsPlayFromLabel()) return;

			//指定のラベルを半分の秒数でフェードアウトさせる
			fromData.FadeOutBgm(0f, sec / 2f, () => {
				//停止してからロードして
				fromData.Stop();
				// Nothing happens when the target equals the source or is already listed. The
				// steps run strictly in sequence through callbacks: the old BGM is stopped and
				// unlisted, the new one is loaded and faded in, and only then is the old clip
				// freed, which Remove limits to BGM that is not on-memory.
				toData.Load(() => {
					//半分の秒数でフェードインならす
					toData.FadeInBgm(sec / 2f, () => {
						//Dictionaryにあるなら破棄する
						fromData.Remove();
					});
				});
			});
		}

		/// <summary>
		/// 指定のSEを停止させる
		/// </summary>
		public static void StopSe(this SE_TYPE self) {
			LordaNia.ClSoundTable.GetSoundData(self).Stop();
		}

		/// <summary>
		/// SoundManager から BGM を停止(BGM Playing Label List から削除)
		/// </summary>
		private static void Stop(this SoundData data) {
			// Stops the channels keyed to this data, then drops it from the started-BGM list so it
			// can be faded in again.
			CSoundManager.Stop(data);
			data.RemoveUseList();
		}
		
		/// <summary>
		/// 再生中のサウンドを全て停止する
		/// </summary>
		public static void StopAll() {
			CSoundManager.StopAll();
		}

		/// <summary>
		/// SoundManager から一時停止(BGM Playing Label List からは削除しない)
		/// </summary>
		private static void Pause(this SoundData data) {
			CSoundManager.Pause(data);
		}
		
		/// <summary>
		/// SoundManager から破棄
		/// </summary>
		private static void Remove(this SoundData data) {
			//オンメモリ指定されているか、BGMでなければ何もしない
			if (data.IsOnMemory || !data.IsBgm) return;

			//サウンドを停止する
			data.Stop();

			//情報を削除する
			CSoundManager.RemoveAudioClipInfo(data);
		}
		
		/// <summary>
		/// ラベルが BGM Playing Label List に含まれているか
		/// </summary>
		private static bool IsPlayFromLabel(this SoundData data) {
			// SoundData does not override equality, so Contains here, like the clip-table lookups,
			// matches only the same instance.
			return mPlayBgmLabelList.Contains(data);
		}
		
		/// <summary>
		/// 	現在再生中のBGMを全て停止する
		/// </summary>
		public static void StopBgmAll() {
			CSoundManager.StopBgmAll();
		}

		/// <summary>
		/// BGMのボリュームをセットする
		/// </summary>
		/// <param name="volume">全体のボリュームスケール</param>
		public static void SetBgmMasterVolume(float volume) {
			CSoundManager.SetBgmMasterVolume(volume);
		}

		/// <summary>
		/// SEのボリュームをセットする
		/// </summary>
		/// <param name="volume">ボリュームスケール</param>
		public static void SetSeVolume(float volume) {
			// Only stored here; SEs already playing keep their volume.
			mSeVolume = volume;
		}
		#endregion
	}
}
