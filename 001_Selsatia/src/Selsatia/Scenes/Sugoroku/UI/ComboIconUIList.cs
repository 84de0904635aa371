/*
 * Pools forty-nine ComboIconUI balloons built from a prefab under mRoot and animates their scale
 * together. Init hides the prefab's parent. Create clears the list, builds the pool and starts a
 * looping ping-pong tween on mRoot whose value drives OnUpdateScale. SetNormal and SetFever claim
 * the first free icon and do nothing once all are in use.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using System.Collections.Generic;

namespace Selsatia.Scenes.Sugoroku.UI {
    [Serializable]
		public sealed class ComboIconUIList {
        [SerializeField]
        GameObject mRoot;
        [SerializeField]
        GameObject mPrefab;

        readonly List<ComboIconUI> mList = new List<ComboIconUI>();

        public void Init() {
            mPrefab.GetParent ().SetActive (false);
        }

        public void Create () {

            this.mList.Clear ();

            for (var i = 0; i < 49; i++) {
                var go = GameObjectUtils.Instantiate (mPrefab);
                // The suffix makes each instance name distinct; a prefab named X gives X-0 through
                // X-48.
                go.name += "-" + i;
                var ui = new ComboIconUI (go);
                ui.Create (mRoot);
                this.mList.Add (ui);
            }

            mRoot.iTweenValueToWithIndex (0, 0.0f, 1.0f, SugorokuSettings.Balloon_Icon_Anim_Scale_Time,
                SugorokuSettings.Balloon_Icon_Anim_Scale_EaseType, iTween.LoopType.pingPong, OnUpdateScale, null);
        }

        void OnUpdateScale (float value) {

            // Stops the update once mRoot no longer exists, by Unity's null check.
            if (mRoot == null) { return; }

            // The tween value, from 0 to 1, is mapped between the configured minimum and maximum
            // scale, so 0.5 gives their midpoint.
            var scale = Mathf.Lerp (SugorokuSettings.Balloon_Icon_Anim_Scale_Min, SugorokuSettings.Balloon_Icon_Anim_Scale_Max, value);

            this.mList.ForEach (icon => {
                icon.SetScale (scale);
            });
        }

        void OnUpdateMove (float value) {

            var pos = Mathf.Lerp (0.0f, SugorokuSettings.Balloon_Icon_Anim_Pos_Y, value);

            mRoot.SetLocalPositionY (pos);
        }

        public void SetNormal (Vector3 pos, PARAM_TYPE type) {

            var data = this.mList.Find (d => !d.IsUsed);
            if (data == null) { return; }

            // Every icon gets the same configured Y offset above the given point.
            data.SetNormal (pos, type, SugorokuSettings.Balloon_Icon_Anim_Pos_Y);
        }

        public void SetFever (Vector3 pos) {

            var data = this.mList.Find (d => !d.IsUsed);
            if (data == null) { return; }

            data.SetFever (pos, SugorokuSettings.Balloon_Icon_Anim_Pos_Y);
        }

        public void SetDisp (bool isDisp) {

            this.mList.ForEach (d => d.SetDisp (isDisp));
        }

        public void RemoveAll () {

            this.mList.ForEach (d => d.Remove ());
        }
    }
}
