/*
 * Keeps a shared fade backdrop in step with two dialogs. The fade shows while either the building
 * detail dialog or the town status dialog is not closed, and hides once both are closed. The state
 * is rechecked whenever either dialog starts opening or finishes closing.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Data;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    public class DialogUI : CachableMonoBehaviour
    {
        [Label("フェード")]
        [SerializeField]
        private TextureUI mFade;
        
        [Label("建物詳細ダイアログ")]
        [SerializeField]
        private Selsatia.Scenes.MyPage2.DialogBuildingDetail mDialogBuildingDetail;

        [SerializeField]
        [Label("タウン状況ダイアログ")]
        private Selsatia.Scenes.MyPage2.DialogTownStatus mDialogTownStatus;

        [Label("初期化するときにアクティブにするリスト")]
        [SerializeField]
        private GameObject[] mActiveObjectList;

        public Selsatia.Scenes.MyPage2.DialogBuildingDetail DialogBuildingDetail => mDialogBuildingDetail;
        public Selsatia.Scenes.MyPage2.DialogTownStatus DialogTownStatus => mDialogTownStatus;

        private void Awake()
        {
            // Each object in the list is switched off when this component wakes.
            mActiveObjectList.NotNull().ForEach(c => c.ToggleActive(false));
            
            mDialogBuildingDetail.mStartedOpen += () => {
                ChangeActive();
            };
            
            mDialogBuildingDetail.mClosed += () => {
                ChangeActive();
            };
            
            mDialogTownStatus.mStartedOpen += () => {
                ChangeActive();
            };
            
            mDialogTownStatus.mClosed += () => {
                ChangeActive();
            };
            
            // This first call sets the fade from the dialogs' state at wake-up, before any of
            // their events fire.
            ChangeActive();
        }

        void ChangeActive()
        {
            // For example, if the detail dialog is closed and the town status dialog is open, the
            // result is true and the fade stays visible.
            mFade.Active = !mDialogBuildingDetail.IsClosed || !mDialogTownStatus.IsClosed;
        }
    }
}
