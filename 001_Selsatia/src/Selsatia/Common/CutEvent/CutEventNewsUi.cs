/*
 * Plays a modal news cut-event. It fills labels, sprites, a texture and an optional member card
 * from a CutEventNewsData, then drives several LWF effects through a start animation, an idle wait
 * and a fade-out. Load must finish before anything plays, so an Open called earlier is queued on
 * the load-completed delegate and run again afterwards. End events wired in Awake move the state
 * to Idol, and from there a screen tap or the auto-end timer calls Close. Close runs all fade-outs
 * in parallel, and only when every one has ended does it hide the object and invoke the caller's
 * callback.
 */
using System;
using System.Diagnostics;
using System.Linq;
using TextureManager = Selsatia.Manager.TextureManager;
using SydeRel;
using UnityEngine;

using Selsatia.Common.Time;
using Selsatia.Common.Settings;


namespace Selsatia.Common.CutEvent
{
	// ニュース
	// 
	// 再生方法
	// Load 一回だけ呼び出す（あらかじめ読んでおく）モーダル・ウインドウ全体を削除しないならいらない
	// Open ニュースを再生する関数

	public class CutEventNewsUi : CachableMonoBehaviour
	{
		// ニュース用
		[SerializeField]
		private LabelUI mTitle;
		[SerializeField]
		private LabelUI mContent;
		[SerializeField]
		private TextureUI mMainTexture;
		[SerializeField]
		private SpriteUI mSpeakerSprite;
		[SerializeField]
		private LabelUI mSpeakerName;
		[SerializeField]
		private NewMemberImageUI mMemeberCard;
		[SerializeField]
		private SpriteUI mCategoryIcon;

		[SerializeField]
		private ButtonUI mScreenFade;

		[SerializeField]
		private CutEventEffectBG mBgLwf;
		[SerializeField]
		private CutEventEffectContents mContentsLwf;
		[SerializeField]
		private CutEventEffectMemberCard mMemberCardLwf;
		[SerializeField]
		private CutEvent_Tap mTapLwf;
		[SerializeField]
		private Town_Info_Telop mSeasonStartLwf;

		/// <summary>
		/// Only moves forward from NotStarted to Started to Finished, so Load loads and binds the
		/// resources at most once.
		/// </summary>
		private LoadTiming mLoadTiming = LoadTiming.NotStarted;

		/// <summary>
		/// Holds callbacks waiting for the load, including deferred Open calls; it is reset to an
		/// empty delegate after being invoked, so each runs once.
		/// </summary>
		private System.Action mLoadCompleted = () => { };

		/// <summary>
		/// Open is ignored unless this is None, and Close acts only in Idol, so taps during the
		/// start animation or the fade-out do nothing.
		/// </summary>
		private PlayState mPlayState = PlayState.None;

		/// <summary>
		/// The completion callback for the news being shown; Close swaps it for an empty delegate
		/// before invoking it.
		/// </summary>
		private Action mOnPlayCompleted = () => { };

		private Timer mTimer;

		private CutEventNewsData mData;

		private void Awake()
		{
			mTimer = Timer.Create();

			// When a season-start telop is played, its end hands over to the shared monthly
			// sequence.
			mSeasonStartLwf.mEndEvent += () => PlayNewsMonthlyCommon();

			// The background effect ending its start animation, monthly or other, is what moves
			// the screen into the idle, tap-to-close state.
			mBgLwf.mStopMonthlyEvent += () => Idol();
			mBgLwf.mStopOtherEvent += () => Idol();

			mScreenFade.mReleased += () =>
			{
				Close();
			};

			// Closes automatically after CutEventSetting.AutoEndNewsSecond if nobody taps; Close
			// ignores this once the state is no longer Idol.
			mTimer.mEnded += () => 
			{
				Close();
			};

			gameObject.SetActive( false );
		}

		private void Update()
		{
			mTimer.Update();
		}

		/// <summary>
		/// 必要なリソースをロールしてUI構成にアサインする
		/// </summary>
		/// <param name="onCompleted">ロードが終わってリソースがアサインされた段階で呼ばれます</param>
		public void Load( Action onCompleted = null )
		{
			switch( mLoadTiming )
			{
				case LoadTiming.Finished: //終わっている場合は呼ぶ
					onCompleted.Call();
					break;
				case LoadTiming.Started: //ロード中はイベントを登録
					mLoadCompleted += onCompleted;
					break;
				case LoadTiming.NotStarted: //未ロード状態ならロードを開始
					mLoadTiming = LoadTiming.Started;
					mLoadCompleted += onCompleted;

					// UILayoutLwfResourceのロード
					{
						// Each resource below is one parallel task, and the whole load ends only
						// when all five have called ended.
						var multiTask = new MultiTask();

						// Binds a UI object to a named instance inside a loaded LWF through
						// SetProgramObjectConstructor, then reports the task as done.
						System.Action<LWFBase, string, GameObject, Action> lwfAssociation = ( lwfBase, instanceName, addObject, onEnded ) =>
						{
							lwfBase.SetProgramObjectConstructor( instanceName, new GameObject[] { addObject } );
							onEnded();
						};

						// tap
						multiTask.Add( ( ended ) =>
						{
							mTapLwf.Load( () =>
							{
								// The tap prompt is started and hidden at once; Idol later only
								// switches its visibility.
								mTapLwf.Play();
								mTapLwf.SetActive( false );
								ended();
							} );
						} );

						// SeasonStart
						multiTask.Add( ( ended )=>
						{
							mSeasonStartLwf.Load( ended );
						} );

						// 背景
						multiTask.Add( ( ended ) =>
						{
							mBgLwf.Load( () =>
							{
								lwfAssociation( mBgLwf, CutEventEffectBG.INSTANCE_NAME_INSTANCE_MAINTEXTURE, mMainTexture.GameObject, ended );
							} );
						} );

						// メンバーカード
						multiTask.Add( ( ended ) =>
						{
							mMemberCardLwf.Load( () =>
							{
								lwfAssociation( mMemberCardLwf, CutEventEffectMemberCard.INSTANCE_NAME_INSTANCE_MEMBERCARD, mMemeberCard.gameObject, ended );
							} );
						} );
						
						// コンテンツ
						multiTask.Add( ( ended ) =>
						{
							mContentsLwf.Load( () =>
							{
								// The contents LWF hosts five UI parts, and their bindings run as
								// a nested MultiTask that reports to the outer task only when all
								// five are done.
								var multiTaskForContents = new MultiTask();

								multiTaskForContents.Add( ( associationEnded ) =>
								{
									lwfAssociation( mContentsLwf, CutEventEffectContents.INSTANCE_NAME_INSTANCE_TITLE, mTitle.GameObject, associationEnded );
								} );
								multiTaskForContents.Add( ( associationEnded ) =>
								{
									lwfAssociation( mContentsLwf, CutEventEffectContents.INSTANCE_NAME_INSTANCE_TEXTMESSAGE, mContent.GameObject, associationEnded );
								} );
								multiTaskForContents.Add( ( associationEnded ) =>
								{
									lwfAssociation( mContentsLwf, CutEventEffectContents.INSTANCE_NAME_INSTANCE_SPEAKER, mSpeakerSprite.GameObject, associationEnded );
								} );
								multiTaskForContents.Add( ( associationEnded ) =>
								{
									lwfAssociation( mContentsLwf, CutEventEffectContents.INSTANCE_NAME_INSTANCE_SPEAKERNAME, mSpeakerName.GameObject, associationEnded );
								} );
								multiTaskForContents.Add( ( associationEnded ) =>
								{
									lwfAssociation( mContentsLwf, CutEventEffectContents.INSTANCE_NAME_INSTANCE_CATEGORYICON, mCategoryIcon.GameObject, associationEnded );
								} );

								multiTaskForContents.Play( ended );
							} );
						} );

						multiTask.Play( () =>
						{
							mLoadTiming = LoadTiming.Finished;
							mLoadCompleted.Call();
							// Cleared so that later Load calls cannot run callbacks that already
							// fired; those calls take the Finished branch instead.
							mLoadCompleted = () => { };
						} );
					}

					break;
				default:
					break;
			}
		}

		/// <summary>
		/// データベースのレコードを使うUIの再生
		/// </summary>
		/// <param name="newsData">内容が書いてあるデータベース</param>
		/// <param name="onCompleted">演出終了時に呼ばれる</param>
		public void Open( CutEventNewsData newsData, Action onCompleted )
		{
			if( mPlayState != PlayState.None )
			{
				return;
			}

			gameObject.SetActive( true );
			// Both objects are shown before the load check, so the screen stays active even while
			// this Open waits for loading.
			mScreenFade.SetActive( true );

			if( mLoadTiming != LoadTiming.Finished )
			{
				// The queued lambda calls Open again after loading, where mPlayState is checked
				// again.
				mLoadCompleted += () => { Open( newsData, onCompleted ); };
				return;
			}

			mPlayState = PlayState.Started;

			mOnPlayCompleted = onCompleted;

			mData = newsData;

			// 情報のアサイン
			mTitle.SetText( newsData.Title );
			mContent.SetText( "[000000]" + newsData.Content + "[-]" );
			mCategoryIcon.SetSpriteName( newsData.CategoryIconName );
			mSpeakerSprite.SetSpriteName( newsData.SpeakerSpriteName );
			mSpeakerName.SetText( newsData.SpeakerName );

			// Deactivated for every news; when a character master exists, only its card id is
			// assigned here.
			mMemeberCard.SetActive( false );
			if( newsData.EnableMemberCardUi )
			{
				mMemeberCard.SetCardId( newsData.MemberCardId );
			}

			// Loads the news texture, and if LoadSafe reports failure through its second callback,
			// the dummy texture is loaded instead. Play is called without waiting for either
			// callback.
			TextureManager.LoadSafe( newsData.TextureName,
				( texture ) =>
				{
					mMainTexture.SetTexture( texture );
				},
				() =>
				{
					TextureManager.Load( CutEventNewsData.NEWS_DUMMY_TEXTURE,
					( dummy ) =>
					{
						mMainTexture.SetTexture( dummy );
					} );
				} );

			//シーケンス再生
			Play( newsData );
		}

		private void Play( CutEventNewsData data )
		{
			mTapLwf.SetActive( false );

			switch( data.NewsType )
			{
				// Burst news uses the same animations as MONTHLY.
				case NEWS_TYPE.MONTHLY:
				case NEWS_TYPE.Burst:
					PlayNewsMonthly( data );
					break;
				case NEWS_TYPE.OTHER:
					PlayNewsOther( data );
					break;
			}
		}

		private void PlayNewsMonthly( CutEventNewsData data )
		{
			// With the telop, the monthly sequence starts from the telop's end event wired in
			// Awake instead of being called directly.
			if( data.EnablePlayTelop == true )
			{
				mSeasonStartLwf.Play( Town_Info_Telop.LABEL_SEASON_START );
			}
			else
			{
				PlayNewsMonthlyCommon();
			}
		}

		private void PlayNewsMonthlyCommon()
		{
			// The Once events are subscribed again on each play, and the sound cues fire at points
			// set by the contents animation.
			mContentsLwf.mMonthlySound1EventOnce += () => SoundManager.PlaySe( SE_TYPE.COMMON_FLASH );
			mContentsLwf.mMonthlySound2EventOnce += () => SoundManager.PlaySe( JINGLE_TYPE.TRIAL_START );

			mBgLwf.Play( CutEventEffectBG.LABEL_MONTHLY_START );
			mContentsLwf.Play( CutEventEffectContents.LABEL_MONTHLY_START );
			mMemberCardLwf.Play( CutEventEffectMemberCard.LABEL_MONTHLY_START );
		}

		private void PlayNewsOther( CutEventNewsData data )
		{
			mContentsLwf.mOtherSound1EventOnce += () => SoundManager.PlaySe( SE_TYPE.COMMON_FLASH );
			mContentsLwf.mOtherSound2EventOnce += () => SoundManager.PlaySe( JINGLE_TYPE.TRIAL_START );

			mBgLwf.Play( CutEventEffectBG.LABEL_OTHER_START );
			mContentsLwf.Play( CutEventEffectContents.LABEL_OTHER_START );
			// For OTHER news, the member-card start animation plays only when a character master
			// was supplied.
			if( data.EnableMemberCardUi == true )
			{
				mMemberCardLwf.Play( CutEventEffectMemberCard.LABEL_OTHER_START );
			}
		}

		private void Idol()
		{
			mPlayState = PlayState.Idol;
			mTapLwf.SetActive( true );

			// The timer restarts each time the screen enters Idol, so every news gets the full
			// auto-end interval.
			mTimer.Duration = CutEventSetting.AutoEndNewsSecond;
			mTimer.Init();
		}

		private void Close()
		{
			if( mPlayState != PlayState.Idol )
			{
				return;
			}

			// Set before anything else, so a tap and a timer end arriving together cannot start
			// the fade-out twice.
			mPlayState = PlayState.FadeOuting;

			mTapLwf.SetActive( false );

			var multiTask = new MultiTask();

			// The fade-out labels must belong to the same family as the start labels that were
			// played. Each task ends when its effect raises the matching Complete...Once event.
			switch( mData.NewsType )
			{
				case NEWS_TYPE.MONTHLY:
				case NEWS_TYPE.Burst:
				{
					multiTask.Add( ( ended ) =>
					{
						mBgLwf.mCompleteMonthlyEventOnce += ended;
						mBgLwf.Play( CutEventEffectBG.LABEL_MONTHLY_FADEOUT );
					} );
				
					multiTask.Add( ( ended ) =>
					{
						mContentsLwf.mCompleteMonthlyEventOnce += ended;
						mContentsLwf.Play( CutEventEffectContents.LABEL_MONTHLY_FADEOUT );
					} );

					multiTask.Add( ( ended ) =>
					{
						mMemberCardLwf.mCompleteMonthlyEventOnce += ended;
						mMemberCardLwf.Play( CutEventEffectMemberCard.LABEL_MONTHLY_FADEOUT );
					} );

					break;
				}
				case NEWS_TYPE.OTHER:
					{
						multiTask.Add( ( ended ) =>
						{
							mBgLwf.mCompleteOtherEventOnce += ended;
							mBgLwf.Play( CutEventEffectBG.LABEL_OTHER_FADEOUT );
						} );

						multiTask.Add( ( ended ) =>
						{
							mContentsLwf.mCompleteOtherEventOnce += ended;
							mContentsLwf.Play( CutEventEffectContents.LABEL_OTHER_FADEOUT );
						} );

						multiTask.Add( ( ended ) =>
						{
							mMemberCardLwf.mCompleteOtherEventOnce += ended;
							mMemberCardLwf.Play( CutEventEffectMemberCard.LABEL_OTHER_FADEOUT );
						} );
						break;
					}
			}

			// Runs only after all three fade-outs have reported completion.
			multiTask.Play( () =>
			{
				mPlayState = PlayState.None;

				gameObject.SetActive( false );

				// The callback is swapped out before it runs, so a callback that opens the next
				// news finds the state None and an empty slot.
				var callBack = mOnPlayCompleted;
				mOnPlayCompleted = () => { };

				// The caller's callback is deferred to the end of the frame rather than run inside
				// the effect's completion event.
				CoroutineUtils.CallWaitForEndOfFrame( () =>
				{
					callBack.Call();
				} );
			});
		}

		private enum LoadTiming
		{
			NotStarted, //未ロード
			Started, //ロード開始
			Finished, //ロード終了
		}

		private enum PlayState
		{
			None,
			Started, //モーダル・ウインドウ再生中
			Idol, //モーダル・ウインドウ待機中
			FadeOuting, //モーダル・ウインドウ終了演出中
		}

		/// <summary>
		/// Calls to this method are dropped unless UNITY_EDITOR is defined.
		/// </summary>
		[Conditional( "UNITY_EDITOR" )]
		private void PlayDebug()
		{
			// デバッグ機能
			if( UnityEngine.Input.GetKeyDown( KeyCode.A ) )
			{
				CutEventNewsManager.Open( NewsId.Id_Monthly06 );
			}
			if( UnityEngine.Input.GetKeyDown( KeyCode.B ) )
			{
				// The second news is opened from the first one's completion callback, which chains
				// them.
				CutEventNewsManager.Open( NewsId.Id_10000, () => { CutEventNewsManager.Open( "200000" ); } );
			}
			if( UnityEngine.Input.GetKeyDown( KeyCode.C ) )
			{
				var mst = LordaNia.ClNewCharacterTable.Items.First();
				Action callBack = () => { };

				// The member's full name is passed as the format argument for the news body.
				CutEventNewsManager.Open( NewsId.Id_90156, mst, callBack, mst.FullName );
			}
		}
	}
}
