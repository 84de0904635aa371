/*
 * Fills a multi-line scroll list with icons from a list of sprite names and keeps one icon marked
 * as selected. LoadUIAtlas must load and cache the atlases first. CreateTeamLogo and
 * CreateUniformIcon pick a cached atlas and pass it to Create, which instead clears the list when
 * that atlas is missing or there are no names. Each created item gets its sprite, select frame and
 * tap handler, and a tap moves the frame and raises mReleased with the item's index. IsCreating
 * stays true from the start of a build until the list reports that it has been created.
 */
namespace Selsatia.Scenes.TeamSelect
{
    using Selsatia;
    using Selsatia.Common;
    using Selsatia.Manager;
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    [DisallowMultipleComponent]
    public sealed class UniformIconScrollUI : CachableMonoBehaviour
    {
        [SerializeField]
        private ScrollUI mScrollUI;
        private int mSelectedIndex;
        private readonly Dictionary<string, UIAtlas> mAtlasTable = new Dictionary<string, UIAtlas>();
        private static readonly string ATLAS_NAME_UNIFORM = AtlasConst.TeamLogo.ATLAS_NAME;
        private static readonly string ATLAS_NAME_TEAM_LOGO = AtlasConst.TeamLogo.ATLAS_NAME;
        /// <summary>
        /// Read by UniformSelectUI, which refuses tab changes while a build is running.
        /// </summary>
        public bool IsCreating;
        public Action<int> mReleased = delegate { };

        public void CreateTeamLogo(int selectedIndex, List<string> spriteNames, Action onCompleted = null)
        {
            UIAtlas orDefault = this.mAtlasTable.GetOrDefault<string, UIAtlas>(ATLAS_NAME_TEAM_LOGO, null);
            this.Create(selectedIndex, orDefault, spriteNames, onCompleted);
        }

        public void CreateUniformIcon(int selectedIndex, List<string> spriteNames, Action onCompleted = null)
        {
            UIAtlas orDefault = this.mAtlasTable.GetOrDefault<string, UIAtlas>(ATLAS_NAME_UNIFORM, null);
            this.Create(selectedIndex, orDefault, spriteNames, onCompleted);
        }

        private void Create(int selectedIndex, UIAtlas uiAtlas, List<string> spriteNames, Action onCompleted = null)
        {
            if ((uiAtlas == null) || spriteNames.IsNullOrEmpty<string>())
            {
                this.mScrollUI.Clear(onCompleted);
            }
            else
            {
                this.IsCreating = true;
                this.mSelectedIndex = selectedIndex;
                this.mScrollUI.SetLimitSafe(spriteNames.Count);
                // Runs for each item as it is set up. The item index picks the sprite name, so the
                // count set above matches spriteNames.
                this.mScrollUI.mInitializedItem = delegate (ScrollUI.Item n) {
                    UniformIconUI value = n.mValue;
                    int index = n.mIndex;
                    string spriteName = spriteNames[index];
                    value.SetSprite(uiAtlas, spriteName);
                    value.ChangeActiveSelectFrame(this.mSelectedIndex == index);
                    // A blank name produces a hidden item. For example, an empty string appended
                    // at the end of a list leaves the last slot invisible but still counted.
                    if (spriteName.IsNullOrWhiteSpace())
                    {
                        value.SetActive(false);
                    }
                    // Replaces any earlier handler, so a reused item always reports its current
                    // index.
                    value.mReleased = () => this.OnReleased(index);
                };
                this.mScrollUI.ClearAndCreate(delegate {
                    this.IsCreating = false;
                    onCompleted.Call();
                });
            }
        }

        public void LoadUIAtlas(Action onCompleted = null)
        {
            MultiTask task = new MultiTask();
            task.Add(OnEnded => this.LoadUIAtlas(ATLAS_NAME_UNIFORM, OnEnded));
            task.Add(OnEnded => this.LoadUIAtlas(ATLAS_NAME_TEAM_LOGO, OnEnded));
            task.Play(onCompleted);
        }

        private void LoadUIAtlas(string atlasName, Action onCompleted = null)
        {
            // Each atlas is loaded once per name; later calls complete immediately from the cache.
            if (this.mAtlasTable.ContainsKey(atlasName))
            {
                onCompleted.Call();
            }
            else
            {
                AtlasManager.LoadToAtlasName(atlasName, delegate (UIAtlas uiAtlas) {
                    this.mAtlasTable.SafeAdd<string, UIAtlas>(atlasName, uiAtlas);
                    onCompleted.Call();
                });
            }
        }

        private void OnReleased(int index)
        {
            this.mSelectedIndex = index;
            // Only items already in the list are updated here. Items initialized later get their
            // frame from mSelectedIndex in the initializer.
            this.mScrollUI.List.ForEach<UniformIconUI>(delegate (UniformIconUI c) {
                bool isActive = c.Index == this.mSelectedIndex;
                c.ChangeActiveSelectFrame(isActive);
            });
            this.mReleased.Call<int>(index);
        }

        public void ResetPosition()
        {
            this.mScrollUI.ResetPosition();
            this.mScrollUI.ResetCurrentMomentum();
        }

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<UniformIconUI>
        {
        }
    }
}
