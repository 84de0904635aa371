/*
 * Wraps a UIScalingDialog component found on a given GameObject and re-exposes its open and close
 * state and events. Init runs lazily from every public member: it subscribes to each inner event,
 * hides the dialog and then calls the DoInit hook. Each inner event is forwarded by firing the
 * matching Once event, resetting it to an empty delegate, and then firing the persistent event, so
 * each Once handler fires a single time. Closing also deactivates the dialog before any close
 * handler runs.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
    // TalvorixSystem依存を減らすためDialog処理を外部クラスに外出し
    [Serializable]
    public class DialogBase {
        /// <summary>
        /// Every event starts with an empty delegate, so the field is never null before a handler
        /// is added; the Once variants are reassigned to an empty delegate after they fire.
        /// </summary>
        public event Action mStartedOpen = delegate {};
        public event Action mStartedOpenOnce = delegate {};
        public event Action<float> mUpdatedOpen = delegate {};
        public event Action mOpened = delegate {};
        public event Action mOpenedOnce = delegate {};
        
        public event Action mStartedClose = delegate {};
        public event Action mStartedCloseOnce = delegate {};
        public event Action<float> mUpdatedClose = delegate {};
        public event Action mClosed = delegate {};
        public event Action mClosedOnce = delegate {};
        
        [SerializeField]
        private GameObject mUIScalingDialogObject = null;
        /// <summary>
        /// Resolved from mUIScalingDialogObject inside Init and null until the first access to any
        /// member.
        /// </summary>
        private UIScalingDialog mUIScalingDialog;
    
        private bool mIsInit;
        
        /// <summary>
        /// Leaves the dialog object to the serialized field and defers Init until the first member
        /// access.
        /// </summary>
        public DialogBase() {}
        
        /// <summary>
        /// Finds the child at findPath under parent and wraps its GameObject, initializing
        /// immediately through the other constructor.
        /// </summary>
        public DialogBase(GameObject parent, string findPath) : this(parent.FindWithLog(findPath).gameObject) {}
        
        public DialogBase(GameObject uiScalingDialogObject) {
            mUIScalingDialogObject = uiScalingDialogObject;
            Init();
        }
        
        protected GameObject Root {
            get {
                Init();
                return mUIScalingDialog.gameObject;
            }
        }
        
        public bool IsOpen {
            get {
                Init();
                return mUIScalingDialog.IsOpen;
            }
        }
        
        public bool IsOpened {
            get {
                Init();
                return mUIScalingDialog.IsOpened;
            }
        }
        
        public bool IsClose {
            get {
                Init();
                return mUIScalingDialog.IsClose;
            }
        }
        
        public bool IsClosed {
            get {
                Init();
                return mUIScalingDialog.IsClosed;
            }
        }
        
        /// <summary>初期化</summary>
        public void Init() {
            if (mIsInit) { return; }
            
            // The flag is set before any work, so the SetActive(false) call below, which itself
            // calls Init, returns at once instead of recursing.
            mIsInit = true;
            
            mUIScalingDialog = mUIScalingDialogObject.GetComponentWithLog<UIScalingDialog>();
            mUIScalingDialog.mStartedOpen += delegate {
                mStartedOpenOnce.Call();
                mStartedOpenOnce = delegate {};
                
                mStartedOpen.Call();
            };
            mUIScalingDialog.mOpened += delegate {
                mOpenedOnce.Call();
                mOpenedOnce = delegate {};
                
                mOpened.Call();
            };
            
            mUIScalingDialog.mStartedClose += delegate {
                mStartedCloseOnce.Call();
                mStartedCloseOnce = delegate {};
                
                mStartedClose.Call();
            };
            mUIScalingDialog.mClosed += delegate {
                // Deactivated before the close handlers run, so those handlers see the dialog
                // already inactive.
                SetActive(false);
                
                mClosedOnce.Call();
                mClosedOnce = delegate {};
                
                mClosed.Call();
            };
            mUIScalingDialog.mUpdatedOpen += delegate(float value) {
                mUpdatedOpen.Call(value);
            };
            mUIScalingDialog.mUpdatedClose += delegate(float value) {
                mUpdatedClose.Call(value);
            };
            
            // The inner dialog is initialized only after the handlers above are attached, then
            // hidden, so a freshly initialized dialog starts inactive.
            mUIScalingDialog.Init();
            SetActive(false);

            DoInit();
        }
        
        /// <summary>
        /// Subclass hook that runs once per instance, after the inner dialog exists and is hidden.
        /// </summary>
        protected virtual void DoInit() {}
        
        public virtual void Open(Action onOpened) {
            Init();
            // The GameObject is activated before the state check, so opening an already opening or
            // open dialog still re-activates it; in that case onOpened is not passed on and is
            // never invoked.
            SetActive(true);
            
            if (IsOpen || IsOpened) {
                return;
            }
            
            mUIScalingDialog.Open(onOpened);
        }
        
        public virtual void Open() {
            Init();
            Open(null);
        }
        
        public virtual void Close() {
            Init();
            mUIScalingDialog.Close();
        }
        
        public virtual void Close(Action onClosed) {
            Init();
            mUIScalingDialog.Close(onClosed);
        }
        
        public virtual void CompleteOpen() {
            Init();
            mUIScalingDialog.CompleteOpen();
        }
        
        public virtual void CompleteClose() {
            Init();
            mUIScalingDialog.CompleteClose();
        }
        
        public virtual void SetActive(bool isActive) {
            Init();
            mUIScalingDialog.SetActive(isActive);
        }

        /// <summary>
        /// Drops any pending Once handlers without calling them; persistent handlers are kept.
        /// </summary>
        public void InitOnceEvent() {
            mStartedOpenOnce  = delegate {};
            mOpenedOnce       = delegate {};
            mStartedCloseOnce = delegate {};
            mClosedOnce       = delegate {};
        }
    }
}
