/*
 * Fills a two-label detail popup: Open writes the given name and information text into their
 * labels through SetName and SetInfo, which can also be called on their own to change one label.
 */
using System;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku {
    [Serializable]
    public class BringItemDetailPopupUI {
        [SerializeField]
        LabelUI mName;
        [SerializeField]
        LabelUI mInfomation;
        
        protected void Init() {

        }

        #region open
        public void Open(string name, string infomation)
        {
            SetName(name);
            SetInfo(infomation);            
        }

        public void SetName(string name)
        {
            mName.SetText(name);
        }

        public void SetInfo(string infomation)
        {
            mInfomation.SetText(infomation);
        }
        #endregion

        public void Close()
        {              
        }        
    }
}
