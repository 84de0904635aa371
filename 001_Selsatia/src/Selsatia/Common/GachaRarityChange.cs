/*
 * Drives the GachaRarityChange LWF animation on a Unity GameObject and maps its three timeline
 * events, "CharaChangeEvent", "EndEvent" and "ItemDisableEvent", to C# callbacks. Each event has a
 * standing event for repeated subscribers and a one-shot Action field that is run once and
 * cleared. Create builds a child GameObject, loads the animation, which registers all three
 * handlers, sets the render queue and then returns the instance through onCreated. The play
 * methods jump to fixed labels, or build a label name from an argument.
 */
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// LWFクラス。
    /// </summary>
    [Serializable]
    public sealed class GachaRarityChange : LWFBase, IDisposable
    {
        public static readonly string LOOP = "loop";
        public static readonly string LABEL_END = "Label_End";
        public static readonly string LABEL_ITEM_END = "Label_Item_End";
        public static readonly string LABEL_ITEM_START = "Label_Item_Start";
        public static readonly string LABEL_LOGINBONUS_FRONT_START = "Label_LoginBonus_Front_Start";
        public static readonly string LABEL_START = "Label_Start";
        /// <summary>
        /// Each event and Once pair works alike: the event keeps its subscribers across firings,
        /// while the Once field holds one action for the next firing only.
        /// </summary>
        public event Action mCharaChangeEvent = delegate { };
        public Action mCharaChangeEventOnce = delegate { };
        public event Action mEndEvent = delegate { };
        public Action mEndEventOnce = delegate { };
        public event Action mItemDisableEvent = delegate { };
        public Action mItemDisableEventOnce = delegate { };

        public GachaRarityChange(UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public GachaRarityChange(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public GachaRarityChange(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Reuses original.GameObject rather than cloning it, and the new wrapper starts with empty
        /// callbacks because nothing is copied from original.
        /// </summary>
        public GachaRarityChange(GachaRarityChange original) : base(original.GameObject)
        {
        }

        public GachaRarityChange Clone()
        {
            return new GachaRarityChange(GameObjectUtils.Clone(this.GameObject));
        }

        protected override void DoDispose()
        {
            // All six are reset to empty delegates, not null, so subscribers are dropped and later
            // calls from the registered handlers still have a delegate to invoke.
            this.mCharaChangeEvent = delegate { };
            this.mCharaChangeEventOnce = delegate { };
            this.mEndEvent = delegate { };
            this.mEndEventOnce = delegate { };
            this.mItemDisableEvent = delegate { };
            this.mItemDisableEventOnce = delegate { };
        }

        public void loop()
        {
            Play(LOOP);
        }

        public void LabelEnd()
        {
            Play(LABEL_END);
        }

        public void LabelItemEnd()
        {
            Play(LABEL_ITEM_END);
        }

        public void LabelItemStart()
        {
            Play(LABEL_ITEM_START);
        }

        public void LabelLoginBonusFrontStart()
        {
            Play(LABEL_LOGINBONUS_FRONT_START);
        }

        public void LabelStart()
        {
            Play(LABEL_START);
        }

        /// <summary>
        /// Builds the label as "Label_" plus arg0 formatted by string.Format: Label(3) plays
        /// "Label_3", and Label("Start") plays the same label as LabelStart. A null arg0 formats as
        /// an empty string, giving "Label_".
        /// </summary>
        public void Label(object arg0)
        {
            Play(string.Format("Label_{0}", arg0));
        }

        /// <summary>
        /// Same idea with the "Label_Item_" prefix: LabelItem(2) plays "Label_Item_2", and
        /// LabelItem("End") matches LabelItemEnd.
        /// </summary>
        public void LabelItem(object arg0)
        {
            Play(string.Format("Label_Item_{0}", arg0));
        }

        public override void Load(Action act = null)
        {
            Load("LWF/GachaRarityChange.lwfdata/GachaRarityChange", delegate
            {
                SetEvent("CharaChangeEvent", delegate
                {
                    this.mCharaChangeEvent.Call();
                    // The one-shot action is read into a local and the field cleared before it
                    // runs, so an action that registers another one-shot callback is not
                    // overwritten; the standing event has already run above.
                    Action mCharaChangeEventOnce = this.mCharaChangeEventOnce;
                    this.mCharaChangeEventOnce = delegate { };
                    mCharaChangeEventOnce.Call();
                });
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                SetEvent("ItemDisableEvent", delegate
                {
                    this.mItemDisableEvent.Call();
                    Action mItemDisableEventOnce = this.mItemDisableEventOnce;
                    this.mItemDisableEventOnce = delegate { };
                    mItemDisableEventOnce.Call();
                });
                act.Call();
            });
        }

        /// <summary>
        /// Registers the same three handlers as Load but through the base LoadFromLocal; any edit
        /// to one handler set needs the same change here.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/GachaRarityChange.lwfdata/GachaRarityChange", delegate
            {
                SetEvent("CharaChangeEvent", delegate
                {
                    this.mCharaChangeEvent.Call();
                    Action mCharaChangeEventOnce = this.mCharaChangeEventOnce;
                    this.mCharaChangeEventOnce = delegate { };
                    mCharaChangeEventOnce.Call();
                });
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                SetEvent("ItemDisableEvent", delegate
                {
                    this.mItemDisableEvent.Call();
                    Action mItemDisableEventOnce = this.mItemDisableEventOnce;
                    this.mItemDisableEventOnce = delegate { };
                    mItemDisableEventOnce.Call();
                });
                act.Call();
            });
        }

        public static void Create(UnityEngine.GameObject parent, Action<GachaRarityChange> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, UnityEngine.GameObject parent, Action<GachaRarityChange> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<GachaRarityChange> onCreated = null)
        {
            Create("GachaRarityChange", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Create returns nothing, so the caller gets the instance only through onCreated, which
        /// runs inside the Load callback after the three handlers are registered and the render
        /// queue is set.
        /// </summary>
        public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<GachaRarityChange> onCreated = null)
        {
            UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            GachaRarityChange lwfData = new GachaRarityChange(gameObject);
            lwfData.Load(delegate
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
