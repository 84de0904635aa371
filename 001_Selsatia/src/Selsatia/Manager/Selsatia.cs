/*
 * Holds several input and timing helpers. TextureManager adds the ".png" extension and hands
 * loading to ResourcesManager. TimeManager offers a coroutine that raises OneSecondEvent every
 * second. The rest detect touch gestures. While enabled, TouchManager.Update copies the first two
 * touches from Input into a table of FingerData. It then runs one-finger swipe detection when at
 * most one touch is down and pinch detection when exactly two are, and stores the touch count.
 * Every gesture event gets the same GestureData object, refilled just before each call, so
 * handlers must copy any values they want to keep. InputData can also build pseudo-touches from
 * the mouse, with Left Alt mirroring a second pointer through the screen centre.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;

using SydeRel;

using Selsatia.Manager;
using Selsatia.Common;

namespace Selsatia.Manager
{
    /// <summary>
    /// テクスチャマネージャ
    /// </summary>
    public static class TextureManager
    {
        //拡張子
        private static readonly string EXTENSION = ".png";

        /// <summary>
        /// ロードします
        /// </summary>
        public static void Load(string path, System.Action<Texture> onLoaded)
        {
            ResourcesManager.Load(path.SafeAddExtension(EXTENSION), onLoaded);
        }

        /// <summary>
        /// ロードします
        /// </summary>
        public static void LoadSafe(string path, System.Action<Texture> onLoaded, System.Action onFailed)
        {
            // Same path handling as Load; onFailed is passed through and called by
            // ResourcesManager if the load fails.
            ResourcesManager.LoadSafe(path.SafeAddExtension(EXTENSION), onLoaded, onFailed);
        }
    }
}

namespace Selsatia.Manager
{
    /// <summary>
    /// 時間マネージャ
    /// </summary>
    public static class TimeManager
    {
        #region Private 定数

        /// <summary>
        /// Seconds between OneSecondEvent calls.
        /// </summary>
        private const float TIME_INTERVAL = 1f;

        #endregion Private 定数

        #region Public イベント
        
        /// <summary>
        /// 1秒経過毎に呼ばれます
        /// </summary>
        public static event System.Action OneSecondEvent = () => { };

        #endregion Public イベント
        
        #region Public メンバ

        /// <summary>
        /// 1秒間隔で OneSecondEvent を呼びます
        /// </summary>
        public static IEnumerator SecondTimer()
        {
            // The loop never ends on its own; the caller must start this enumerator as a
            // coroutine, and it runs until that coroutine is stopped.
            while (true)
            {
                // WaitForSeconds uses scaled time, so the event slows or stops along with
                // Time.timeScale.
                yield return new WaitForSeconds(TIME_INTERVAL);
                
                OneSecondEvent.Call();
            }
        }

        #endregion Public メンバ
    }
}

namespace Selsatia.Manager
{
    /// <summary>
    /// 指データ
    /// </summary>
    public class FingerData
    {
        public FingerData()
        {
            // Starts at NONE so that the first frame of one-finger detection records the start
            // position.
            GestureType = GestureType.NONE;
        }
        
        public TouchPhase TouchPhase { get; set; }
        public GestureType GestureType { get; set; }

        /// <summary>
        /// TouchManager uses the touch index 0 or 1 here, and -1 in the payload of two-finger
        /// events.
        /// </summary>
        public int Id { get; set; }
        public int TouchCount { get; set; }

        /// <summary>
        /// Set when a gesture begins; IsMoved measures movement from this point.
        /// </summary>
        public Vector2 StartPosition { get; set; }
        public Vector2 Position { get; set; }
        /// <summary>
        /// The position kept by the gesture code from the last frame it refreshed it.
        /// </summary>
        public Vector2 OldPosition { get; set; }
        /// <summary>
        /// Movement since the previous update; it is zero on a Began frame.
        /// </summary>
        public Vector2 DeltaPosition { get; set; }
    }
}

namespace Selsatia.Manager
{
	/// <summary>
	/// Payload handed to gesture events; TouchManager reuses one instance for every call.
	/// </summary>
	public class GestureData
	{
		private readonly FingerData mFingerData = new FingerData();
		public FingerData FingerData
		{
			get { return mFingerData; }
		}
		/// <summary>
		/// Distance between the two fingers; it is 0 for one-finger events.
		/// </summary>
		public float TwoFingerDistance { get; set; }

		/// <summary>
		/// Absolute change in finger distance since the last frame, used for pinches.
		/// </summary>
		public float PinchLength { get; set; }

	    public PinchType PinchType { get; set; }
	}
}

namespace Selsatia.Manager
{
    /// <summary>
    /// 入力データ
    /// </summary>
    public class InputData
    {
        #region Private 変数

        // アーケード用 :1つ前のフレームのタッチ数
        private int mOldTouchCount;

        // 2本目の疑似タッチの直前の位置
        private Vector2 mOldFinger2Position;

        #endregion Private 変数

        /// <summary>
        /// The field initializer has already created the two-slot array: slot 0 for the mouse
        /// finger, slot 1 for the mirrored one.
        /// </summary>
        public InputData()
        {
            mOldMousePosition[0] = Vector2.zero;
            mOldMousePosition[1] = Vector2.zero;
        }

        #region Public プロパティ

        /// <summary>
        /// アーケード用 :1つ前のフレームのタッチ数
        /// </summary>
        public int OldTouchCount
        {
            // Written at the end of each TouchManager.Update, so during the next frame it holds
            // the previous count.
            get { return mOldTouchCount; }
        }

        #endregion Public プロパティ


        #region Public メンバ

        /// <summary>
        /// タッチ数
        /// </summary>
        public int GetTouchCount()
        {
            // Counts only real touches; mouse pseudo-touches do not add to it.
            return Input.touchCount;
        }

        #region マウスから疑似タッチ

        // 0は画面タッチ、1はキーボードの左Alt
        private Vector2[] mOldMousePosition = new Vector2[2];

        /// <summary>
        /// マウスデータを取得する
        /// </summary>
        public void SetMouseTouch(FingerData fingerData)
        {
            // タッチの終了
            if (fingerData.Id == 1 && Input.GetKeyUp(KeyCode.LeftAlt))
            {
                // When Left Alt is released, finger 1 ends at its last mirrored position; Position
                // is assigned first, so DeltaPosition comes out zero.
                fingerData.Position = mOldFinger2Position;
                fingerData.DeltaPosition = fingerData.Position - mOldFinger2Position;
                fingerData.TouchPhase = TouchPhase.Ended;
            }
            // クリック中
            else if (Input.GetMouseButton(0))
            {
                // タッチデータの更新
                fingerData.Position = fingerData.Id == 0 ? Input.mousePosition : GetSecondMousePointerPosition();

                // Began when the button goes down this frame, or, for finger 1, when Left Alt is
                // pressed while the button is held (&& binds before ||).
                if (Input.GetMouseButtonDown(0) || fingerData.Id == 1 && Input.GetKeyDown(KeyCode.LeftAlt))
                {
                    // タッチの開始
                    fingerData.DeltaPosition = Vector2.zero;
                    fingerData.TouchPhase = TouchPhase.Began;
                    if (fingerData.Id == 0)
                    {
                        // Records the start point so the next frame's delta is measured from it.
                        mOldMousePosition[0] = fingerData.Position;
                    }
                    else
                    {
                        // x 軸、y 軸にて画面の中心を中心として点対象な座標
                        mOldFinger2Position = fingerData.Position;
                        // Records the mirrored start both as the Alt-release fallback and as the
                        // base for slot 1's delta.
                        mOldMousePosition[1] = fingerData.Position;
                    }
                }
                else
                {
                    //タッチ情報の更新
                    fingerData.DeltaPosition = fingerData.Position - mOldMousePosition[fingerData.Id];
                    // The delta is taken against last frame's position: (100,50) then (103,50)
                    // gives (3,0), and the phase becomes Moved.
                    mOldMousePosition[fingerData.Id] = fingerData.Position;

                    // Any nonzero movement counts as Moved; otherwise the phase is Stationary.
                    bool isMoved = fingerData.DeltaPosition.sqrMagnitude > 0f;
                    fingerData.TouchPhase = isMoved ? TouchPhase.Moved : TouchPhase.Stationary;
                }
            }
            // クリック中以外
            else if(Input.GetMouseButtonUp(0))
            {
                // タッチデータの更新
                fingerData.Position = (fingerData.Id == 0 ? Input.mousePosition : GetSecondMousePointerPosition());
                // The release frame reports the final delta with phase Ended.
                fingerData.DeltaPosition = fingerData.Position - mOldMousePosition[fingerData.Id];
                fingerData.TouchPhase = TouchPhase.Ended;
                mOldMousePosition[fingerData.Id] = fingerData.Position;
            }

            return;
        }

        /// <summary>
        /// Left Alt を押している間のマウスの現在位置を返す
        /// Left Alt を押していない間は (-1, -1, -1)
        /// </summary>
        /// <returns></returns>
        private Vector3 GetSecondMousePointerPosition()
        {
            // Finger 1 exists only while Left Alt is held.
            if (Input.GetKey(KeyCode.LeftAlt))
            {
                // x 軸、y 軸にて画面の中心を中心として点対象な座標
                var secondMousePointerPosition = Vector3.zero;
                // Mirrors through the screen centre: on 1920×1080 with the mouse at (500,300), x =
                // 960 − (500 − 960) = 1420 and y = 540 − (300 − 540) = 780.
                secondMousePointerPosition.x = Screen.width / 2f - (Input.mousePosition.x - Screen.width / 2f);
                secondMousePointerPosition.y = Screen.height / 2f - (Input.mousePosition.y - Screen.height / 2f);
                // Cached so the Alt-release branch can end the touch at this position.
                mOldFinger2Position = secondMousePointerPosition;

                return secondMousePointerPosition;
            }
            else
            {
                // Without Left Alt a (-1,-1,-1) marker is returned; assigning it to a Vector2
                // Position drops z.
                return new Vector3(-1f, -1f, -1f);
            }
        }

        #endregion マウスから疑似タッチ

        /// <summary>
        /// ゲームの入力情報を保存する
        /// </summary>
        public void SetOldTouchCount(int count)
        {
            // Called after the gesture steps, so the stored count belongs to the frame that just
            // finished.
            mOldTouchCount = count;
        }

        #endregion Public メンバ
    }
}

namespace Selsatia.Manager
{
    /// <summary>
    /// 2本指ジェスチャーデータ
    /// </summary>
    public class TwoFingeGesturerData
    {
        /// <summary>
        /// Both start at NONE so that the first two-finger frame runs the set-up step.
        /// </summary>
        public TwoFingeGesturerData()
        {
            GestureType = GestureType.NONE;
            OldGestureType = GestureType.NONE;
        }
        public GestureType GestureType { get; set; }
        public GestureType OldGestureType { get; set; }

        public int OneFingerId { get; set; }
        public int TwoFingerId { get; set; }

        public Vector2 StartPosition { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 DeltaPosition { get; set; }
        public Vector2 OldStartPosition { get; set; }

        public float FingerDistance { get; set; }
        public float OldFingerDistance { get; set; }
    }
}

namespace Selsatia.Manager
{
    /// <summary>
    /// All state is static; nothing happens until SetEnable(true) is called and Update is called
    /// once per frame.
    /// </summary>
    public static class TouchManager
    {
        #region Private 変数

        /// <summary>
        /// False by default, so Update does nothing until SetEnable(true).
        /// </summary>
        private static bool mEnabled;

        private static readonly InputData mInputData;
        private static readonly TwoFingeGesturerData mTwoFingeGesturerData;
        private static readonly Dictionary<int, FingerData> mFingerTable;
        private static readonly GestureData mGestureData;

        #endregion Private 変数

        #region Public 変数

        // 片指のスワイプ開始のイベント
        public static System.Action<GestureData> mSwipeStart;

        // 片指のスワイプ終了のイベント
        public static System.Action<GestureData> mSwipeEnd;

        // 片指のスワイプイベント
        public static System.Action<GestureData> mSwipe;
        
        // 両指のピンチイベント
        public static System.Action<GestureData> mPinch;

        // 両指のピンチインイベント
        public static System.Action<GestureData> mPinchIn;

        // 両指のピンチアウトイベント
        public static System.Action<GestureData> mPinchOut;
        
        #endregion Public 変数

        #region Public デリゲート

        // 片指の処理が実行できるか
        public static System.Func<bool> mCanSwipe;

        // 両指の処理が実行できるか
        public static System.Func<bool> mCanPinch;

        #endregion Public デリゲート

        #region Public コンストラクタ

        static TouchManager()
        {
            mInputData = new InputData();
            mTwoFingeGesturerData = new TwoFingeGesturerData();
            mFingerTable = new Dictionary<int, FingerData>();
            mGestureData = new GestureData();
            
            // Runs in the static constructor, so the event and guard fields hold no-ops instead of
            // null before anyone assigns them.
            ClearEvents();
        }

        #endregion Public コンストラクタ

        #region Public メンバ

        /// <summary>
        /// Replaces every handler that callers have assigned with a no-op, and resets both guards
        /// to always return true.
        /// </summary>
        public static void ClearEvents()
        {
            mSwipeStart = _ => { };
            mSwipeEnd = _ => { };
            mSwipe = _ => { };

            mPinch = _ => { };
            mPinchIn = _ => { };
            mPinchOut = _ => { };

            mCanSwipe = () => true;
            mCanPinch = () => true;
        }
        
        /// <summary>
        /// 毎フレーム呼ばれる
        /// </summary>
        public static void Update()
        {
            // 入力が不能な場合なにもしない
            if (!mEnabled)
            {
                return;
            }

            // Touches are refreshed first so that both gesture steps read this frame's positions;
            // the count is stored last.
            int touchCount = mInputData.GetTouchCount();
            UpdateTouches(touchCount);
            UpdateOneFinger(touchCount);
            UpdateTwoFinger(touchCount);
            mInputData.SetOldTouchCount(touchCount);
        }

        /// <summary>
        /// 一本指ジェスチャーの感知
        /// </summary>
        private static void UpdateOneFinger(int touchCount)
        {
            // Skipped when more than one touch is down, leaving multi-touch frames to pinch
            // detection.
            if (touchCount > 1)
            {
                return;
            }

            // The mCanSwipe guard can stop swipe handling; when it does, no finger state changes
            // this frame.
            if (!mCanSwipe.All())
            {
                return;
            }

            // After UpdateTouches the table holds keys 0 and 1; the inner overload skips any id
            // that is not touching now.
            mFingerTable
                .ForEach(c =>
                {
                    UpdateOneFinger(touchCount, c.Value.Id);
                });
        }
        
        /// <summary>
        /// 一本指ジェスチャーの感知
        /// </summary>
        private static void UpdateOneFinger(int touchCount, int fingerId)
        {
            // For example, with touchCount 1 only finger 0 is processed.
            if (fingerId >= touchCount)
            {
                return;
            }

            var oneFingerData = mFingerTable[fingerId];

            // 開始地点と終了地点の確保
            if (oneFingerData.GestureType == GestureType.NONE)
            {
                // タッチ直後をタップの初期位置とする
                oneFingerData.GestureType = GestureType.ACQUISITION;
                // On a touch's first frame, the start and old positions are pinned to where it is
                // now.
                oneFingerData.StartPosition = oneFingerData.Position;
                oneFingerData.OldPosition = oneFingerData.Position;
            }

            if (oneFingerData.TouchPhase == TouchPhase.Canceled)
            {
                // A cancelled touch takes the ended branch; since it is not SWIPE, no SwipeEnd
                // fires, and CANCEL stays until UpdateTouches resets it once the touch is gone.
                oneFingerData.GestureType = GestureType.CANCEL;
            }

            var isEnded = oneFingerData.TouchPhase == TouchPhase.Ended || oneFingerData.TouchPhase == TouchPhase.Canceled;

            if (!isEnded)
            {
                // Compares with StartPosition against a tiny threshold, so almost any displacement
                // counts.
                bool isMoved = IsMoved(oneFingerData);

                // このフレームから swipe に移行したとき
                if (oneFingerData.GestureType == GestureType.ACQUISITION && isMoved)
                {
                    // The switch happens only from ACQUISITION, so SwipeStart fires at most once
                    // per touch.
                    oneFingerData.GestureType = GestureType.SWIPE;

                    // 1本指でスワイプ開始のイベント呼び出し
                    NotifyOneFingerGesture(mSwipeStart, oneFingerData);
                }
                // mSwipe fires on every frame that is not Stationary, including Began and frames
                // before the gesture becomes SWIPE.
                if (oneFingerData.TouchPhase != TouchPhase.Stationary)
                {
                    // ドラッグのイベント呼び出し(ビー玉移動I/F使ってるので(Stationary除く))
                    NotifyOneFingerGesture(mSwipe, oneFingerData);
                }
                // Because of this early return, OldPosition is not refreshed while the touch is
                // active.
                return;
            }
            else
            {
                if (oneFingerData.GestureType == GestureType.SWIPE && isEnded)
                {
                    // 1本指でスワイプ終了のイベント呼び出し
                    NotifyOneFingerGesture(mSwipeEnd, oneFingerData);

                    // Back to NONE, so the next touch on this index starts over.
                    oneFingerData.GestureType = GestureType.NONE;
                }
            }

            oneFingerData.OldPosition = oneFingerData.Position;
        }

        /// <summary>
        /// 二本指ジェスチャーの感知
        /// </summary>
        private static void UpdateTwoFinger(int touchCount)
        {
            // Needs exactly two touches; with three or more, pinch detection is skipped.
            if (touchCount != 2)
            {
                return;
            }

            // The mCanPinch guard can stop pinch handling for this frame.
            if (!mCanPinch.All())
            {
                return;
            }

            // UpdateTouches has already made sure keys 0 and 1 exist.
            FingerData finger1Data = mFingerTable[0];
            FingerData finger2Data = mFingerTable[1];
            
            if (mTwoFingeGesturerData.GestureType == GestureType.NONE)
            {
                // The first two-finger frame captures start positions, the distance and the
                // midpoint.
                finger1Data.StartPosition = finger1Data.Position;
                finger1Data.OldPosition = finger1Data.Position;
                finger2Data.StartPosition = finger2Data.Position;
                finger2Data.OldPosition = finger2Data.Position;

                mTwoFingeGesturerData.GestureType = GestureType.ACQUISITION;
                mTwoFingeGesturerData.OneFingerId = finger1Data.Id;
                mTwoFingeGesturerData.TwoFingerId = finger2Data.Id;
                mTwoFingeGesturerData.OldFingerDistance = Mathf.Abs(Vector2.Distance(mFingerTable[0].Position, mFingerTable[1].Position));
                // Midpoint of the fingers: (100,200) and (300,400) give (200,300).
                mTwoFingeGesturerData.StartPosition = new Vector2(finger1Data.Position.x + finger2Data.Position.x, finger1Data.Position.y + finger2Data.Position.y) * 0.5f;
                mTwoFingeGesturerData.OldStartPosition = mTwoFingeGesturerData.StartPosition;
                mTwoFingeGesturerData.DeltaPosition = Vector2.zero;
            }

            // 2点間の開始点の現在位置
            mTwoFingeGesturerData.Position = new Vector2(finger1Data.Position.x + finger2Data.Position.x, finger1Data.Position.y + finger2Data.Position.y) * 0.5f;
            // 2点間の開始点の現在位置の移動差分                   
            mTwoFingeGesturerData.DeltaPosition = mTwoFingeGesturerData.Position - mTwoFingeGesturerData.OldStartPosition;
            // 2本の指の距離を求める
            mTwoFingeGesturerData.FingerDistance = Mathf.Abs(Vector2.Distance(finger1Data.Position, finger2Data.Position));

            // 途中でキャンセルされた場合はジェスチャーを終了する
            if (finger1Data.TouchPhase == TouchPhase.Canceled || finger2Data.TouchPhase == TouchPhase.Canceled)
            {
                // Either finger being cancelled ends the gesture.
                mTwoFingeGesturerData.GestureType = GestureType.CANCEL;
            }

            // Despite its name, this is true while neither finger has ended and the gesture is not
            // CANCEL, and its branch handles the gesture still in progress.
            bool isEnded = finger1Data.TouchPhase != TouchPhase.Ended
                        && finger2Data.TouchPhase != TouchPhase.Ended
                        && mTwoFingeGesturerData.GestureType != GestureType.CANCEL;
            
            if (isEnded)
            {
                // 1回指が動いていれば移動扱いとする
                bool isMoved = IsMoved(finger1Data)
                            || IsMoved(finger2Data);

                // Once the state is TAP, no pinch is detected until the state goes back to NONE.
                if (isMoved && mTwoFingeGesturerData.GestureType != GestureType.TAP)
                {
                    // 指間の距離の更新
                    var distance = finger1Data.Position - finger2Data.Position;
                    var oldDistance = finger1Data.OldPosition - finger2Data.OldPosition;

                    // Change in finger separation since the last frame: from 100 to 97 gives sub
                    // −3, a pinch in with length 3.
                    float sub = distance.magnitude - oldDistance.magnitude;
                    float subAbs = Mathf.Abs(sub);

                    //ドラッグの閾値以上かピンチ中か
                    bool isActive = subAbs >= 0.1f && mTwoFingeGesturerData.GestureType != GestureType.PINCH
                                 || mTwoFingeGesturerData.GestureType == GestureType.PINCH;

                    if (isActive)
                    {
                        mTwoFingeGesturerData.GestureType = GestureType.PINCH;

                        // 内ピンチ
                        if (sub < 0.0f)
                        {
                            // Each direction raises the general mPinch and then its specific
                            // event; when sub is exactly 0, nothing fires.
                            NotifyTwoFingerGesture(mPinch, mTwoFingeGesturerData, subAbs, PinchType.IN);
                            NotifyTwoFingerGesture(mPinchIn, mTwoFingeGesturerData, subAbs, PinchType.IN);
                        }

                        // 外ピンチ
                        if (sub > 0.0f)
                        {
                            NotifyTwoFingerGesture(mPinch, mTwoFingeGesturerData, subAbs, PinchType.OUT);
                            NotifyTwoFingerGesture(mPinchOut, mTwoFingeGesturerData, subAbs, PinchType.OUT);
                        }
                    }
                }

                // Stores this frame's values as the base for the next frame's comparison.
                finger1Data.OldPosition = finger1Data.Position;
                finger2Data.OldPosition = finger2Data.Position;

                mTwoFingeGesturerData.OldStartPosition = mTwoFingeGesturerData.Position;
                mTwoFingeGesturerData.OldFingerDistance = mTwoFingeGesturerData.FingerDistance;
                mTwoFingeGesturerData.OldGestureType = mTwoFingeGesturerData.GestureType;
            }
            else
            {
                // Leaving any state other than ACQUISITION, including CANCEL and PINCH, resets to
                // NONE.
                if (mTwoFingeGesturerData.GestureType != GestureType.ACQUISITION)
                {
                    mTwoFingeGesturerData.GestureType = GestureType.NONE;
                    return;
                }

                // どこかの指が1フレーム未満に離された時 TAP
                mTwoFingeGesturerData.GestureType = GestureType.TAP;
            }
        }
        
        /// <summary>
        /// 1本指活性時のイベント
        /// </summary>
        private static void NotifyOneFingerGesture(System.Action<GestureData> gestureAct, FingerData oneFingerData)
        {
            // One-finger payload: touch count 1, with the pinch fields set to zero and NONE.
            NotifyGesture(gestureAct, oneFingerData.Id, 1, oneFingerData.StartPosition, oneFingerData.Position, oneFingerData.DeltaPosition, 0.0f, 0.0f, PinchType.NONE);
        }

        /// <summary>
        /// 2本指活性時のイベント
        /// </summary>
        private static void NotifyTwoFingerGesture(System.Action<GestureData> gestureAct, TwoFingeGesturerData twoFingerGestureData, float pinchLength, PinchType pinchType = PinchType.NONE)
        {
            // Id −1 marks a two-finger payload; the finger distance is read from the shared
            // two-finger state.
            NotifyGesture(gestureAct, -1, 2, twoFingerGestureData.StartPosition, twoFingerGestureData.Position, twoFingerGestureData.DeltaPosition, pinchLength, mTwoFingeGesturerData.FingerDistance, pinchType);
        }

        /// <summary>
        /// イベント発火
        /// </summary>
        private static void NotifyGesture(System.Action<GestureData> gestureAct, int fingerId, int touchCount, Vector2 startPosition, Vector2 position, Vector2 deltaPosition, float pinchLength, float twoDistance, PinchType pinchType)
        {
            // Overwrites the shared instance on every call, so a handler sees only the values for
            // its own call.
            mGestureData.FingerData.Id = fingerId;
            mGestureData.FingerData.TouchCount = touchCount;
            mGestureData.FingerData.StartPosition = startPosition;
            mGestureData.FingerData.Position = position;
            mGestureData.FingerData.DeltaPosition = deltaPosition;
            mGestureData.TwoFingerDistance = twoDistance;
            mGestureData.PinchLength = pinchLength;
            mGestureData.PinchType = pinchType;
            gestureAct.Call(mGestureData);
        }

        /// <summary>
        /// 入力を有効にするかしないか 
        /// </summary>
        public static void SetEnable(bool isEnabled)
        {
            // Turning input off stops Update but leaves the stored finger and gesture state as it
            // was.
            mEnabled = isEnabled;
        }
        
        /// <summary>
        /// 指が動いているかどうか
        /// </summary>
        private static bool IsMoved(FingerData fingetData)
        {
            // The threshold is about 0.001 squared, so moving more than about 0.001 units from the
            // start counts.
            return (fingetData.Position - fingetData.StartPosition).sqrMagnitude >= 1.0000001e-06f;
        }
        
        /// <summary>
        /// 指データのタッチ情報を更新する
        /// </summary>
        private static void UpdateTouches(int touchCount)
        {
            // Only the first two touches are tracked.
            for (int i = 0; i < 2; i++)
            {
                // 登録されていない場合は新規追加
                if (!mFingerTable.ContainsKey(i))
                {
                    // Entries are created on first use and never removed.
                    mFingerTable.Add(i, new FingerData { Id = i });
                }

                var fingerData = mFingerTable[i];

                // A slot with no touch this frame has its gesture reset to NONE, so a new touch
                // starts again from ACQUISITION.
                if (i < touchCount)
                {
                    Touch finger = Input.GetTouch(i);
                    fingerData.TouchPhase = finger.phase;
                    // The delta is zero on Began; otherwise it is the difference from the stored
                    // position.
                    fingerData.DeltaPosition = fingerData.TouchPhase == TouchPhase.Began 
                                             ? Vector2.zero 
                                             : (finger.position - fingerData.Position);
                    fingerData.Position = finger.position;
                    fingerData.TouchCount = touchCount;
                }
                else
                {
                    // 登録されているが、今回のフレームで消えた場合は処理をリセット
                    fingerData.GestureType = GestureType.NONE;
                }
            }
        }

        #endregion Public メンバ
    }
}
