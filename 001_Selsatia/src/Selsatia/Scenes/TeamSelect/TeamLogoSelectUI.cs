/*
 * A selectable team logo tile. SetSprite shows a real team's logo, ChangeActiveSelectFrame shows
 * or hides a frame around it, and release events come from a separate collider button rather than
 * from the logo.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Selsatia.Scenes.TeamSelect
{
    [DisallowMultipleComponent]
    public sealed class TeamLogoSelectUI : CachableMonoBehaviour
    {
        /// <summary> サイズに変動が起こるため当たり判定を分けた(簡単に判定可能) </summary>
        [SerializeField]
        private ButtonUI mColliderUI;

        [SerializeField]
        private SpriteUI mSelectFrameUI;

        [SerializeField]
        private TeamLogoUI mTeamLogoUI;

        public event Func<bool> mCanRelease
        {
            add { mColliderUI.mCanRelease += value; }
            remove { mColliderUI.mCanRelease -= value; }
        }

        public event Action mReleased
        {
            add { mColliderUI.mReleased += value; }
            remove { mColliderUI.mReleased -= value; }
        }

        private void Awake()
        {
            // The frame stays hidden until ChangeActiveSelectFrame(true) is called.
            ChangeActiveSelectFrame(false);
        }

        public void SetSprite(ClRealTeamMst mst)
        {
            mTeamLogoUI.SetSpriteAtRealTeamMst(mst);
        }

        public void ChangeActiveSelectFrame(bool isActive)
        {
            mSelectFrameUI.Active = isActive;
        }
    }
}
