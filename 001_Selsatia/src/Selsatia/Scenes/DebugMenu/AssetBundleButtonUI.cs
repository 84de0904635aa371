/*
 * Shows one asset bundle entry as a scroll list row, with a delete button and a download button.
 * The row's callbacks are assigned from outside, and Awake wires the inner buttons to them.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// An immutable set of display values for one bundle row, built by the caller and passed to
    /// SetDisp.
    /// </summary>
    public sealed class AssetBundleButtonUIData
    {
        public readonly string mName;
        public readonly string mGroup;
        public readonly string mHash;
        public readonly bool mIsDone;
        public readonly bool mIsUnload;

        public AssetBundleButtonUIData(
            string name,
            string group,
            string hash,
            bool isDone,
            bool isUnload)
        {
            mName = name;
            mGroup = group;
            mHash = hash;
            mIsDone = isDone;
            mIsUnload = isUnload;
        }
    }

    [DisallowMultipleComponent]
    public sealed class AssetBundleButtonUI : ScrollItemBehaviour
    {
        [SerializeField]
        private LabelUI mNameLabelUI;

        [SerializeField]
        private LabelUI mGroupLabelUI;

        [SerializeField]
        private LabelUI mHashLabelUI;

        [SerializeField]
        private LabelUI mIsDoneLabelUI;

        [SerializeField]
        private LabelUI mIsUnloadLabelUI;

        [SerializeField]
        private ButtonUI mDeleteButtonUI;

        [SerializeField]
        private ButtonUI mDownloadButtonUI;

        public Action mReleasedDeleteButtonUI
        {
            private get;
            set;
        }

        public Action mReleasedDownloadButtonUI
        {
            private get;
            set;
        }

        private void Awake()
        {
            // The lambdas read the callback properties at the moment of the press, so a handler
            // assigned after Awake, or replaced later, is still the one that gets called.
            mDeleteButtonUI.mReleased += () =>
            {
                mReleasedDeleteButtonUI.Call();
            };
            mDownloadButtonUI.mReleased += () =>
            {
                mReleasedDownloadButtonUI.Call();
            };
        }

        public void SetDisp(AssetBundleButtonUIData data)
        {
            var isDone = data.mIsDone;
            // A finished bundle shows in yellow and any other bundle in white. Only the name, hash
            // and done labels take this color; the group and unload labels keep the color they
            // already had.
            var color = isDone
                ? Color.yellow
                : Color.white;

            mNameLabelUI.SetColor(color);
            mHashLabelUI.SetColor(color);
            mIsDoneLabelUI.SetColor(color);

            mNameLabelUI.SetText(data.mName);
            mHashLabelUI.SetText("Hash:" + data.mHash);
            mGroupLabelUI.SetText(data.mGroup);
            mIsDoneLabelUI.SetText(data.mIsDone
                ? "○"
                : "X");
            // Prints the flag with bool.ToString, which gives "True" or "False".
            mIsUnloadLabelUI.SetText(data.mIsUnload.ToString());
        }
    }
}
