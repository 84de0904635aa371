/*
 * A debug screen with two levels: a main list of table names and a detail view showing one table's
 * text. mSelectedHierarchyType records the current level. Its mChanged event and DoActive both
 * lead to UpdateDisp, which fills the detail view when needed and then switches the active view
 * through mHierarchyUIList. Choosing a name stores its position in mIndex, which indexes mTypes,
 * before the level moves to DETAIL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;
using Color = UnityEngine.Color;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// Debug screen listing every type in namespace "LordaNia" whose name ends in "Table", found once
    /// by reflection. Selecting one shows the text returned by its static ToString().
    /// </summary>
    [Serializable]
    public sealed class MasterListUI
        : DebugMenuUIBase
    {
        //================================================================================
        // 型
        //================================================================================
        private enum HierarchyType
        {
            MAIN,
            DETAIL,
        }

        //================================================================================
        // 定数
        //================================================================================
        private static readonly Type[] mTypes = 
            AssemblyUtils.ExecutingAssembly.GetTypes()
                         .Where(c => c.Namespace == "LordaNia" && c.Name.EndsWith("Table"))
                         .ToArray();

        //================================================================================
        // 変数(SerializeField)
        //================================================================================
        #region SerializeField
        private int mIndex;

        /// <summary>
        /// Main and detail views; DoInit registers both in mHierarchyUIList, keyed by level.
        /// </summary>
        [SerializeField] private MasterList.MainUI   mMainUI;
        [SerializeField] private MasterList.DetailUI mDetailUI;
        
        #endregion
        
        //================================================================================
        // 変数
        //================================================================================
        private readonly Selectable<HierarchyType>            mSelectedHierarchyType = new Selectable<HierarchyType>();
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so DoInit must run only once per instance.
        /// </summary>
        private readonly Dictionary<HierarchyType, IActivable> mHierarchyUIList       = new Dictionary<HierarchyType, IActivable>();

        //====================================================================================================
        // 【メソッド】初期化処理
        //====================================================================================================
        protected override void DoInit()
        {
            mHierarchyUIList.Add(HierarchyType.MAIN, mMainUI);
            mHierarchyUIList.Add(HierarchyType.DETAIL, mDetailUI);

            // Display names drop the first two characters and every "Table" in the name; a type
            // named ClItemTable would appear as Item. The array keeps the order of mTypes, so a
            // pressed index maps back to the same type.
            mMainUI.SetDisp(mTypes.Select(c => c.Name.Remove(0, 2).Replace("Table", string.Empty)).ToArray());
            mMainUI.mReleased += (index) =>
            {
                // Stored before the level change, because the UpdateDisp triggered by that change
                // reads mIndex. If the level is already DETAIL, no change event fires and the
                // detail is not refreshed.
                mIndex = index;
                mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.DETAIL);
            };
            mDetailUI.mReleasedBackButtonUI += () =>
            {
                // Back returns to the main list; the mChanged handler then switches the views.
                mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.MAIN);
            };

            mSelectedHierarchyType.mChanged += _ =>
            {
                UpdateDisp();
            };

            // Applies the current level once, so the active view matches it before any change
            // event.
            UpdateDisp();
        }
        //====================================================================================================
        // 【メソッド】有効化処理
        //====================================================================================================
        protected override void DoActive()
        {
            // Reset to the main list without a callback; the explicit UpdateDisp below applies it.
            mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.MAIN);
            UpdateDisp();
        }
        //====================================================================================================
        // 【メソッド】無効化処理
        //====================================================================================================
        protected override void DoDisable()
        {
        }
        //====================================================================================================
        // 【メソッド】表示更新
        //====================================================================================================
        private void UpdateDisp()
        {
            var type = mSelectedHierarchyType.Value;

            if (type == HierarchyType.DETAIL)
            {
                // The detail text is rebuilt each time the DETAIL level is shown, from the
                // selected type's public static ToString.
                var clItemTableType = mTypes[mIndex];
                var listMethodInfo = clItemTableType. GetMethod("ToString", BindingFlags.Static | BindingFlags.Public) ;
                // For a static method the target passed to Invoke is not used; the as cast gives
                // null if the result is not a string.
                var str = listMethodInfo.Invoke(clItemTableType,null ) as string;
                mDetailUI.SetDisp(clItemTableType.Name, str);
            }
            
            // Activation is switched last, after the detail view has received its content.
            mHierarchyUIList.SetActive(type);
        }
    }
}
