/*
 * MonoBehaviour front for DialogBase on a GameObject that carries a UIScalingDialog. Every event
 * accessor and public method forwards to a DialogBase that is created lazily over this same
 * GameObject. It also links an optional DialogFade, so the background dim shows while the dialog
 * is not closed. The fade link is made once by SetFadeEvent, which every public method calls first
 * because the fade may be assigned after Awake. Subclasses extend behaviour through DoAwake and
 * DoOpen.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
    // ダイアログの個別処理
    [RequireComponent(typeof(UIScalingDialog))]
    public class DialogBaseComponent : CachableMonoBehaviour {
        /// <summary>
        /// Add and remove go straight to the DialogBase event, so both share one handler list;
        /// handlers added through the Once accessors are cleared by DialogBase after they fire.
        /// </summary>
        public event Action mStartedOpen {
            add { this.DialogBase.mStartedOpen += value; }
            remove { this.DialogBase.mStartedOpen -= value; }
        }
        
        public event Action mStartedOpenOnce {
            add { this.DialogBase.mStartedOpenOnce += value; }
            remove { this.DialogBase.mStartedOpenOnce -= value; }
        }
        
        public event Action mOpened {
            add { this.DialogBase.mOpened += value; }
            remove { this.DialogBase.mOpened -= value; }
        }
        
        public event Action mOpenedOnce {
            add { this.DialogBase.mOpenedOnce += value; }
            remove { this.DialogBase.mOpenedOnce -= value; }
        }
        
        public event Action mStartedClose {
            add { this.DialogBase.mStartedClose += value; }
            remove { this.DialogBase.mStartedClose -= value; }
        }
        
        public event Action mStartedCloseOnce {
            add { this.DialogBase.mStartedCloseOnce += value; }
            remove { this.DialogBase.mStartedCloseOnce -= value; }
        }
        
        public event Action mClosed {
            add { this.DialogBase.mClosed += value; }
            remove { this.DialogBase.mClosed -= value; }
        }
        
        public event Action mClosedOnce {
            add { this.DialogBase.mClosedOnce += value; }
            remove { this.DialogBase.mClosedOnce -= value; }
        }
        
        [SerializeField]
        private DialogFade mDialogFade = null;
        
        private DialogBase mDialogBase;
        
        private bool mIsInit;
        
        private DialogBase DialogBase {
            // The DialogBase is created on first access rather than in Awake, so members used
            // before Awake still reach a dialog; its constructor runs Init, which hides the
            // dialog.
            get {
                // NullReferenceExceptionになっているのでnullチェックを追加（原因は同様と思われる）
                // 他のクラスでもdialogへの参照が分かれているので気を付ける
                if (mDialogBase == null) { mDialogBase = new DialogBase(this.gameObject); }
                return mDialogBase;
            }
        }
        
        public DialogFade Fade {
            get { return mDialogFade; }
            // Only the first fade is kept: the assignment wires the fade events immediately, and
            // once mDialogFade is set, later assignments are ignored.
            set {
                if (mDialogFade == null) {
                    mDialogFade = value;
                    SetFadeEvent();
                }
            }
        }
        
        public bool IsOpen {
            get { return this.DialogBase.IsOpen; }
        }
        
        public bool IsOpened {
            get { return this.DialogBase.IsOpened; }
        }
        
        public bool IsClose {
            get { return this.DialogBase.IsClose; }
        }
        
        public bool IsClosed {
            get { return this.DialogBase.IsClosed; }
        }
        
        public bool IsCompleteAwake {
            get { return this.DialogBase != null; }
        }
        
        private void Awake() {
            SetFadeEvent();
            DoAwake();
        }

        // Fade設定
        // バトル開始演出でFadeをよそから出してくるので、AwakeだとInitが走らない
        private void SetFadeEvent() {
            // mIsInit is set only when a fade is present, so calls made while there is no fade
            // return early and the wiring is retried on the next call.
            if (mIsInit) { return; }
            if (mDialogFade == null) { return; }

            mIsInit = true;
            // The fade is active whenever the dialog is anything but closed; ChangeActive re-reads
            // this at the start of opening and after closing.
            mDialogFade.mActive += delegate {
                return !this.DialogBase.IsClosed;
            };
            this.DialogBase.mStartedOpen += mDialogFade.ChangeActive;
            this.DialogBase.mClosed += mDialogFade.ChangeActive;
        }

        protected virtual void DoAwake() {}

        [ContextMenu("Open")]
        public virtual void Open() {
            SetFadeEvent();
            
            // DoOpen runs before DialogBase.Open, so the subclass hook still runs when the dialog
            // is already opening or open and the open itself is skipped.
            DoOpen();
            this.DialogBase.Open();
        }

        public virtual void Open(Action onOpened) {
            SetFadeEvent();
            DoOpen();
            this.DialogBase.Open(onOpened);
        }
        
        protected virtual void DoOpen() {}

        [ContextMenu("Close")]
        public virtual void Close() {
            SetFadeEvent();
            this.DialogBase.Close();
        }
        
        [ContextMenu("Close")]
        public virtual void Close(Action onClosed) {
            SetFadeEvent();
            this.DialogBase.Close(onClosed);
        }
        
        public virtual void CompleteOpen() {
            SetFadeEvent();
            this.DialogBase.CompleteOpen();
        }

        public virtual void CompleteClose() {
            SetFadeEvent();
            this.DialogBase.CompleteClose();
        }
        
        public void SetActive(bool isActive) {
            SetFadeEvent();
            this.DialogBase.SetActive(isActive);
        }

        public void InitOnceEvent() {
            this.DialogBase.InitOnceEvent();
        }
    }
}
