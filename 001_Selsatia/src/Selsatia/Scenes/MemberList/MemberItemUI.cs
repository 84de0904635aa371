/*
 * One cell of the member scroll grid. It shows a member plate, forwards the plate's hold and
 * release to callbacks set by the owning scroll, and plays a slide move using its own scroll
 * index.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MemberList
{
    [System.Serializable]
    public sealed class MemberItemUI : ScrollItemBehaviour
    {
        [SerializeField]
        MemberPlateUI mMemberPlateUI;

        [SerializeField]
        UISlideMove mUISlideMove;

        public Action mHold { private get; set; }
        public Action mReleased {private get; set; }

        void Awake()
        {
            // Overrides the serialized reference with the first UISlideMove found on this object
            // or its children.
            mUISlideMove = gameObject.GetComponentInChildren<UISlideMove>();
            mMemberPlateUI.mHold += () =>
			{
				mHold.Call();
			};
            mMemberPlateUI.mReleased +=() =>
            {
                mReleased.Call();
            };
        }

        public void SetDisp(MemberDataWithMst data)
        {
            // Cells with no data, such as padding past the end of the list, are kept but made
            // invisible.
            Alpha = data == null ? 0 : 1;
            if (data == null)
                return;

            mMemberPlateUI.SetDisp(data, false);
        }

        public void SetIsSelected(bool isSelected)
        {
            mMemberPlateUI.SetIsSelected(isSelected);
        }


        public void Ready()
        {
            mUISlideMove.Ready();
        }

        public void Play(Action onCompleted = null)
        {
            mUISlideMove.PlayByIndex(Index, onCompleted);
        }
    }
}
