/*
 * Dialog listing acquired items for a member: Open builds the item list from the given items and
 * member data before showing the dialog, and the close button closes it.
 */
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.Sugoroku.UI {
    [DisallowMultipleComponent]
    public sealed class KeepItemDialog : DialogBaseComponent {
        [SerializeField]
        ButtonUI mCloseButton;
        
        [SerializeField]
        ItemListUI mList;

        protected override void DoAwake() {
            mCloseButton.mReleased += Close;
        }

        public void Open(List<AcquisitionItemData> itemList, MemberDataWithMst memberData) {
            mList.Create(itemList, memberData);
            Open();
        }
    }
}
