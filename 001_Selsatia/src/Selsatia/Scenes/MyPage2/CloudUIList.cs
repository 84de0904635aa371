/*
 * Creates clouds through the factory and keeps them so they can all be shown or hidden together.
 * Each cloud starts at a random point on the segment between two configured points, moves by the
 * configured range and direction, and waits longer the later it was created.
 */
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
    public class CloudUIList
    {
        private readonly TownUIFactory mFactory;
        private readonly List<CloudUI> mList = new List<CloudUI>();

        public CloudUIList(TownUIFactory factory)
        {
            mFactory = factory;
        }

        public void Create(int count)
        {
            // A count of zero or less creates no clouds.
            for (var i = 0u; i < count; i++)
            {
                Create(i);
            }
        }

        private void Create(uint index)
        {
            var cloudUI = mFactory.CreateCloudUI();
            mList.Add(cloudUI);

            var posVec1 = Common.Settings.TownCloudSettings.Start_Pos1;
            var posVec2 = Common.Settings.TownCloudSettings.Start_Pos2;
            // One random value drives both x and y, so the start lies on the straight line between
            // Start_Pos1 and Start_Pos2; z comes from Start_Pos1.
            var rnd     = RandomUtils.Value;
            var posX    = Mathf.Lerp(posVec1.x, posVec2.x, rnd);
            var posY    = Mathf.Lerp(posVec1.y, posVec2.y, rnd);
            var range   = Common.Settings.TownCloudSettings.Move_Range;
            var moveDir = Common.Settings.TownCloudSettings.Move_Dir;
            // One pass takes range over speed, e.g. a range of 600 at speed 30 takes 20.
            var time    = range / Common.Settings.TownCloudSettings.Move_Speed;
            // The delay grows with creation order: with Max_WaitTime 5, clouds wait 0, 5, 10 and
            // so on.
            var delayTime = Common.Settings.TownCloudSettings.Max_WaitTime * index;

            cloudUI.MoveStart(new Vector3(posX, posY, posVec1.z), moveDir, range, time, delayTime, rnd);
        }

        public void SetActiveAll(bool isActive)
        {
            mList.ForEach(c => c.SetActive(isActive));
        }
    }
}
