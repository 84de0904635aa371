/*
 * Drives the goal marker on the board. It starts disabled, and CreateGoal enables it at once and
 * asks the town UI to build the goal. In the completion callback it marks itself alive, takes
 * OtherList's last index, places itself at its row and column with the goal offset, and calls
 * onEnded.
 */
using Selsatia._3D;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.Data
{
    public class OtherData : SugorokuObjectData
    {
        public OtherData() : base()
        {
            IsEnable = false;
        }

        public override PlaneBase SpriteObject
        {
            get { return SugorokuManager.TownUI.OtherList[Index]; }
        }

        public void CreateGoal(System.Action onEnded = null)
        {
            IsEnable = true;
            SugorokuManager.TownUI.CreateGoal(() =>
            {
                IsAlive = true;
                Index = SugorokuManager.TownUI.OtherList.LastIndex;

                SugorokuManager.TownUI.SetPositionOther(Index, Row, Column,
                    Common.Settings.MyPageSettings.Goal3D_OfsPos);

                onEnded.Call();
            });
            
        }

        public override void SetGlobalPos(Vector3 pos)
        {
            var globalPos = pos;
            // Only the x and y of the goal offset are added; z keeps the value of pos.z.
            globalPos.x += Common.Settings.MyPageSettings.Goal3D_OfsPos.x;
            globalPos.y += Common.Settings.MyPageSettings.Goal3D_OfsPos.y;

            SpriteObject.SetWorldPosition(globalPos);
        }
    }
}
