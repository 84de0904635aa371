/*
 * Lists the buildings of the currently selected category in a recycling scroll. As the scroll
 * creates each item, the item is recorded and filled from the scene's building list data. Its
 * build, buy and detail buttons are routed to this component's public callbacks along with that
 * item's building data. When the scroll reports that all items exist, mIsCreated is set and
 * mCreatedAll fires; AddCreatedAll runs a callback at that point, or at once if it has already
 * passed. ReCreateScrollUI refreshes existing items in place.
 */
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    public class BuildingLineupScrollUI : CachableMonoBehaviour, ITutorialUI
    {
        [SerializeField]
        private RecycleScrollUI mScrollUI3;
        
        public System.Action<int, BuildingLineupUI> mCreated = (a, b) => {};
        
        public System.Action mCreatedAll = () => {};
        
        public System.Action<BuildingLineupData> mSellBuilding = a => {};
        public System.Action<BuildingLineupData> mReleasedBuild = a => {};
        public System.Action<BuildingLineupData> mBuyBuild = a => {};
        public System.Action<BuildingLineupData> mReleasedDetail = a => {};
        
        /// <summary>
        /// Holds items in creation order; ReCreateScrollUI uses the list position as the data
        /// index.
        /// </summary>
        private readonly List<BuildingLineupUI> mList = new List<BuildingLineupUI>();

        private bool mIsCreated;
        
        void Awake()
        {
            // Assigned with '=', so any handlers already on the scroll's delegates are replaced.
            mScrollUI3.mCreatedAll = () => {
                OnCreateAll();
            };
            
            mScrollUI3.mCreated = (index, gameObject) => {
                OnCreate(index, gameObject);
            };
        }
        
        public void CreateUI(int count)
        {
            // Clearing the flag before Create makes AddCreatedAll queue its callbacks until
            // OnCreateAll runs again.
            mIsCreated = false;
            mList.Clear();
            mScrollUI3.Create(count);
        }

        public void OnCreateAll()
        {
            mIsCreated = true;
            mCreatedAll.Call();
        }

        public void OnCreate(int index, GameObject gameObject)
        {
            var buildingUI = gameObject.GetComponent<BuildingLineupUI>();
            OnCreate(index, buildingUI);
        }
        
        public void OnUpdate(int index, BuildingLineupUI buildingUI)
        {
            // A negative category index leaves the item untouched.
            if (GameData.SceneData.BuildingListData.CurrentCategoryIndex < 0)
            {
                return;
            }
            
            var buildingCount = 0;
            
            var buildingData = GameData.SceneData.BuildingListData.GetCurrentCategoryData(index); // 現在のカテゴリから建物リストの情報を取得
            if (buildingData == null) // 建物情報が取得できなかったら戻る
            {
                return;
            }
            
            // The handlers are reassigned rather than added. Refreshing the same item therefore
            // leaves only the latest building data bound to its buttons.
            buildingUI.mReleasedBuild = () => {
                mReleasedBuild.Call(buildingData);
            };
            
            buildingUI.mBuyBuild = () => {
                mBuyBuild.Call(buildingData);
            };
            
            buildingUI.mReleasedDetail = () => {
                mReleasedDetail.Call(buildingData);
            };
            
            buildingCount = GameData.SceneData.BuildingListData.GetBuildingCount(buildingData.BuildingId); // Buildに使用している建物数を取得
            buildingUI.UpdateUI(index, buildingData, buildingCount); // 表示を更新
        }
        
        public void OnCreate(int index, BuildingLineupUI buildingUI)
        {
            mList.Add(buildingUI);
            // The item is filled before mCreated fires, so listeners receive an item that already
            // shows its data.
            OnUpdate(index, buildingUI);
            mCreated.Call(index, buildingUI); // 生成後コールバック発行
        }

        public void ReCreateScrollUI()
        {
            mList.ForEach((c, i) => {
                OnUpdate(i, c);
            });
        }

        public void ResetPosition()
        {
            mScrollUI3.ResetPosition();
        }

        public void AddCreatedAll(System.Action onCreatedAll = null)
        {
            // If creation has already finished, the callback runs now. Otherwise it is appended to
            // mCreatedAll and runs on the next OnCreateAll.
            if (mIsCreated)
            {
                onCreatedAll.Call();
                return;
            }
            
            mCreatedAll += () => {
                onCreatedAll.Call();
            };
        }

        public void RemoveCreatedAll()
        {
            // Replaces the delegate with an empty one. This drops every callback queued through
            // AddCreatedAll and any other subscriber.
            mCreatedAll = () => { };
        }

        public void SetLayerRecursively(int layer)
        {
            mList.ForEach(c => c.SetLayerRecursively(layer));
        }

        public void RevertLayerRecursively()
        {
            mList.ForEach(c => c.RevertLayerRecursively());
        }
    }
}
