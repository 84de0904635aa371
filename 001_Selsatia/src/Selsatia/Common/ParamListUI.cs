/*
 * Fills four ParamUI slots with a player's stats. Slots 0 to 2 show throwing stats for pitchers
 * and hitting power, hitting tech and speed for everyone else, and slot 3 always shows defense.
 * The overloads take a member's current stats, a master record's minimum stats, or current stats
 * scaled by a factor, and all of them feed the UpdateParam helpers.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class ParamListUI : CachableMonoBehaviour
    {
        [SerializeField]
        private ParamUI[] mParamUI = new ParamUI[4];

        public void UpdateUI(Users.MemberDataWithMst data)
        {
            // This overload decides whether the player is a pitcher by TopPosition; the scaled
            // overload below uses DefPosition.
            var isPitcher = data.TopPosition.IsPitcher();

            if(isPitcher)
            {
                this.UpdateParam(0, PARAM_TYPE.THROW_POWER, data.PThrowPower);
                this.UpdateParam(1, PARAM_TYPE.THROW_TECH, data.PThrowTech);
                this.UpdateParam(2, PARAM_TYPE.THROW_CHANGE_BALL, data.PThrowChangeBall);
            }
            else
            {
                this.UpdateParam(0, PARAM_TYPE.HIT_POWER, data.PHitPower);
                this.UpdateParam(1, PARAM_TYPE.HIT_TECH, data.PHitTech);
                this.UpdateParam(2, PARAM_TYPE.SPEED, data.PSpeed);
            }
            this.UpdateParam(3, PARAM_TYPE.DEFENSE, data.PDefence);
        }

        public void UpdateUI(LordaNia.ClNewCharacterMst mst)
        {
            // Only the Min fields of the master record are shown.
            var isPitcher = mst.Position.IsPitcher();

            if (isPitcher)
            {
                this.UpdateParam(0, PARAM_TYPE.THROW_POWER, mst.ThrowPowerMin);
                this.UpdateParam(1, PARAM_TYPE.THROW_TECH, mst.ThrowTechMin);
                this.UpdateParam(2, PARAM_TYPE.THROW_CHANGE_BALL, mst.ThrowChangeBallMin);
            }
            else
            {
                this.UpdateParam(0, PARAM_TYPE.HIT_POWER, mst.HitPowerMin);
                this.UpdateParam(1, PARAM_TYPE.HIT_TECH, mst.HitTechMin);
                this.UpdateParam(2, PARAM_TYPE.SPEED, mst.SpeedMin);
            }
            this.UpdateParam(3, PARAM_TYPE.DEFENSE, mst.DefenseMin);
        }

        public void UpdateUI(Users.MemberDataWithMst data, float paramCollection)
        {
            // Every stat is scaled and floored, even the three not shown for this position. For
            // example, 57 with factor 1.1 gives 62.7, shown as 62, and 57 with 0.95 gives 54.15,
            // shown as 54.
            var hitTech = Mathf.FloorToInt(data.PHitTech * paramCollection);
            var hitPower = Mathf.FloorToInt(data.PHitPower * paramCollection);
            var speed = Mathf.FloorToInt(data.PSpeed * paramCollection);
            var throwPower = Mathf.FloorToInt(data.PThrowPower * paramCollection);
            var throwTech = Mathf.FloorToInt(data.PThrowTech * paramCollection);
            var throwChangeBall = Mathf.FloorToInt(data.PThrowChangeBall * paramCollection);
            var defence = Mathf.FloorToInt(data.PDefence * paramCollection);

            var isPitcher = data.DefPosition.IsPitcher();

            if (isPitcher)
            {
                this.UpdateParam(0, PARAM_TYPE.THROW_POWER, data.PThrowPower, throwPower);
                this.UpdateParam(1, PARAM_TYPE.THROW_TECH, data.PThrowTech, throwTech);
                this.UpdateParam(2, PARAM_TYPE.THROW_CHANGE_BALL, data.PThrowChangeBall, throwChangeBall);
            }
            else
            {
                this.UpdateParam(0, PARAM_TYPE.HIT_POWER, data.PHitPower, hitPower);
                this.UpdateParam(1, PARAM_TYPE.HIT_TECH, data.PHitTech, hitTech);
                this.UpdateParam(2, PARAM_TYPE.SPEED, data.PSpeed, speed);
            }
            this.UpdateParam(3, PARAM_TYPE.DEFENSE, data.PDefence, defence);
        }

        void UpdateParam(int index, PARAM_TYPE type, int value)
        {
            // The slot's stat type is set before its value, and this path always passes the flag
            // false.
            this.mParamUI[index].SetType(type);
            this.mParamUI[index].SetValue(value, false);
        }

        void UpdateParam(int index, PARAM_TYPE type, int value, int afterValue)
        {
            this.mParamUI[index].SetType(type);
            // An unchanged value is shown with the flag false, while a changed one shows the
            // scaled value with the flag true; a factor of 1.0 always gives false.
            if (value == afterValue)
            {
                this.mParamUI[index].SetValue(value, false);
            }
            else
            {
                this.mParamUI[index].SetValue(afterValue, true);
            }
        }

        public void NonSelect()
        {
            // Hides the whole list by deactivating its GameObject.
            this.SetActive(false);
        }

        public void SetActive(bool isActive)
        {
            this.gameObject.SetActive(isActive);
        }
    }
}
