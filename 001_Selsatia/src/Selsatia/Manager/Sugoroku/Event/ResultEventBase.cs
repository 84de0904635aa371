/*
 * Base for event result handlers: Call forwards an effect ID to the overridable DoCall, whose
 * default queues an OK dialog on the event manager. The helpers turn result values into signed
 * text and register it with the event manager under replacement keys, so later event text can show
 * which parameter changed and by how much. The protected properties read the current event
 * manager, player member and target NPC from SugorokuManager on each access.
 */
using System;
using LordaNia;
using SydeRel;
using Selsatia.Manager;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Common.CutEvent;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.Data;

namespace Selsatia.Manager.Sugoroku.Event
{
    public class ResultEventBase : SugorokuEventBase
    {
        /// <summary>
        /// Reads the event manager from SugorokuManager on each access; tasks and text replacements
        /// made through this property all go to that manager.
        /// </summary>
        protected SugorokuEventManager That
        {
            get { return SugorokuManager.EventManager; }
        }
        protected MemberDataWithMst NurtureMember
        {
            get { return SugorokuManager.PlayerData.MemberData; }
        }
        protected EnemyData Enemy
        {
            get { return SugorokuManager.TargetNpc; }
        }

        /// <summary>
        /// Public entry point; the effect ID is passed unchanged to DoCall, so each subclass
        /// decides what the ID indexes, such as a stamina table row.
        /// </summary>
        public void Call(int effectID)
        {
            DoCall(effectID);
        }

        
        /// <summary>
        /// Used when a subclass does not override: it queues a task that opens an OK dialog with an
        /// empty first argument and a fixed message, passing the task's onEnded as the dialog's
        /// callback.
        /// </summary>
        protected virtual void DoCall(int effectID)
        {
            That.AddTask((onEnded) => SugorokuManager.OpenOkDialog(string.Empty, "ここでイベントの効果が再生されます", onEnded));
        }

        /// <summary>
        /// Formats the magnitude and lets the format carry the sign: zero or positive values use
        /// the up format and negatives the down format, so -5 becomes "5" in the down format and 0
        /// uses the up format.
        /// </summary>
        protected static string ValueString(int value)
        {
            var number = Math.Abs(value).ToString();
            var format = (value >= 0) ? SYSTEM_TEXT_ID.Sugoroku_ParamUpFormat.ToText() : SYSTEM_TEXT_ID.Sugoroku_ParamDownFormat.ToText();
            var text = format.FormatWith(number);

            return text;
        }


        /// <summary>
        /// Picks the replacement key for the parameter type, with MAX using the all-parameter key,
        /// then records the parameter name under the target-parameter key and the signed value text
        /// under the chosen key.
        /// </summary>
        protected void SetParamValue(PARAM_TYPE type, int value)
        {
            // Types outside the switch leave this as string.Empty, and ReplaceText is still called
            // with it.
            string replaceType = string.Empty;
            switch (type)
            {
                case PARAM_TYPE.HIT_POWER:
                    replaceType = SugorokuData.REPLACE_HIT_POW;
                    break;
                case PARAM_TYPE.HIT_TECH:
                    replaceType = SugorokuData.REPLACE_HIT_TECH;
                    break;
                case PARAM_TYPE.SPEED:
                    replaceType = SugorokuData.REPLACE_SPEED;
                    break;
                case PARAM_TYPE.THROW_POWER:
                    replaceType = SugorokuData.REPLACE_THROW_POW;
                    break;
                case PARAM_TYPE.THROW_TECH:
                    replaceType = SugorokuData.REPLACE_THROW_TECH;
                    break;
                case PARAM_TYPE.THROW_CHANGE_BALL:
                    replaceType = SugorokuData.REPLACE_THROW_CHANGE;
                    break;
                case PARAM_TYPE.DEFENSE:
                    replaceType = SugorokuData.REPLACE_DEF;
                    break;
                case PARAM_TYPE.MAX:
                    replaceType = SugorokuData.REPLACE_ALL_PARAM;
                    break;
            }
            SetTargetParamType(type);
            That.ReplaceText(replaceType, ValueString(value));
        }

        protected void SetTargetParamType(PARAM_TYPE type)
        {
            That.ReplaceText(SugorokuData.REPLACE_TARGET_PARAM, type.toComment());
        }

        protected void SetChangeParamType(PARAM_TYPE type)
        {
            That.ReplaceText(SugorokuData.REPLACE_CHANGE_PARAM, type.toComment());
        }

        /// <summary>
        /// For exchange text: the source parameter name goes under the target-parameter key and the
        /// destination name under the change-parameter key.
        /// </summary>
        protected void SetExchangeParamType(PARAM_TYPE before, PARAM_TYPE after)
        {
            SetTargetParamType(before);
            SetChangeParamType(after);
        }

        /// <summary>
        /// Stamina here and tension below each write ValueString text under their own key.
        /// </summary>
        protected void SetStaminaValue(int value)
        {
            That.ReplaceText(SugorokuData.REPLACE_STAMINA, ValueString(value));
        }

        protected void SetTensionVelue(int value)
        {
            That.ReplaceText(SugorokuData.REPLACE_TENSION, ValueString(value));
        }

        /// <summary>
        /// Only the draft-point item type writes text, using num as the value; every other item
        /// type returns without any replacement.
        /// </summary>
        protected void SetItemVelue(SUGOROKU_GET_NPC_ITEM_TYPE itemType, int itemID, int num)
        {
            switch (itemType)
            {
                case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:
                    That.ReplaceText(SugorokuData.REPLACE_DP, ValueString(num));
                    return;
            }
        }

    }
}
