/*
 * One balloon icon instantiated from a prefab, with a balloon sprite on the root plus
 * parameter-type and icon child sprites. SetNormal or SetFever claims the icon, places it and
 * shows it; Remove frees and hides it. Showing needs both the caller's request and IsUsed, so a
 * list-wide SetDisp(true) leaves free icons hidden.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.Sugoroku.UI {
    public class ComboIconUI {
        const string PATH_PARAM_TYPE = "ParamType";
        const string PATH_COMBO_ICON = "Icon";

        GameObject mRoot;
        SpriteUI mUIBase;
        SpriteUI mComboIconUI;
        SpriteUI mParamTypeUI;

        public ComboIconUI (GameObject root) {
            mRoot = root;
            mUIBase = new SpriteUI (mRoot);
            mParamTypeUI = new SpriteUI (mRoot, PATH_PARAM_TYPE);
            mComboIconUI = new SpriteUI (mRoot, PATH_COMBO_ICON);
        }

        byte Row { get; set; }
        byte Column { get; set; }
        public bool IsUsed { get; private set; }
        public bool IsCombo { get; private set; }

        /// <summary>
        /// Leaves the icon free and hidden, with both child sprites off and the combo balloon
        /// sprite set on the root.
        /// </summary>
        public void Create(GameObject parent) {

            mRoot.SafeSetParent (parent);
            mComboIconUI.Active = false;
            mParamTypeUI.Active = false;
            this.ChangeParamType (PARAM_TYPE.NONE);
            SetDisp (false);
        }

        public void SetNormal (Vector3 globalPos, PARAM_TYPE type, float offsetY) {

            this.IsUsed = true;
            SetPosition (globalPos, offsetY);
            this.ChangeParamType (type);
            SetDisp (true);
        }

        public void SetFever (Vector3 globalPos, float offsetY) {

            this.IsUsed = true;
            SetPosition (globalPos, offsetY);
            this.ChangeFever ();
            SetDisp (true);
        }

        public void Remove () {

            this.IsUsed = false;
            SetDisp (false);
        }

        /// <summary>
        /// The type sprite is switched off and the root is set to the combo balloon sprite.
        /// </summary>
        void ChangeParamType (PARAM_TYPE type) {
            mParamTypeUI.Active = false;
            mUIBase.SetSpriteNameAndSnap(AtlasConst.FrontUI.sugoroku_icon_combo_balloon);
        }

        void ChangeFever () {
            mParamTypeUI.Active = false;
            mUIBase.SetSpriteNameAndSnap(AtlasConst.FrontUI.sugoroku_icon_fever_balloon);
        }

        public void SetDisp (bool isDisp) {
            mRoot.SetActive (isDisp && this.IsUsed);
        }

        public void SetPosition (Vector3 pos, float offsetY) {

            // Only x and y are passed on, and offsetY raises the icon above the point; for
            // example, y 2.0 with offset 0.5 gives 2.5.
            mUIBase.SetGlobalPosition (pos.x, pos.y + offsetY);
        }

        public void SetScale (float scale) {

            mUIBase.SetLocalScaleXY (scale);
        }
    }
}
