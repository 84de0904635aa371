/*
 * An age-bracket dialog for the shop. DoAwake ties the first button to TYPE_18_OR_LESS and the
 * second to TYPE_19_OR_OVER. Releasing a button sends that bracket to SakashoManager.SetBirthday.
 * When that call reports success, the dialog closes and then passes the bracket to the callback
 * given to Open. Open sets that callback, so it must run before any button is released.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Sakasho;
using SydeRel;
using UnityEngine;
namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// 誕生日確認ダイアログUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class BirthdayCheckDialogUI : DialogBaseComponent
    {
        [SerializeField]
        LabelUI mTitleLabelUI;

        [SerializeField]
        LabelUI mMessageLabelUI;

        [SerializeField]
        ButtonUI m01ButtonUI;

        [SerializeField]
        ButtonUI m02ButtonUI;

        Action<BirthdayType> mClosed;

        protected override void DoAwake()
        {
            // The dictionary pairs each bracket with its button. The per-entry local birthdayType
            // gives each button's handler its own bracket.
            new Dictionary<BirthdayType, ButtonUI>
            {
                {BirthdayType.TYPE_18_OR_LESS, m01ButtonUI},
                {BirthdayType.TYPE_19_OR_OVER, m02ButtonUI},
            }.ForEach(dic =>
            {
                var birthdayType = dic.Key;
                var buttonUi = dic.Value;
                buttonUi.mReleased += () =>
                    {
                        SakashoManager.SetBirthday(birthdayType,
                            () =>
                            {
                                Close(() =>
                                    {
                                        // mClosed is read only when the close finishes, so a later
                                        // Open call replaces the callback that will be used.
                                        mClosed.Call(birthdayType);
                                    });
                            }, null);
                    };
            });
        }

        public void Open(Action<BirthdayType> onClosed)
        {
            mClosed = onClosed;
            // The title and message texts are set on every Open, before the dialog is shown.
            mTitleLabelUI.SetText(SYSTEM_TEXT_ID.Shop_0001.ToText());
            mMessageLabelUI.SetText(SYSTEM_TEXT_ID.Shop_0002.ToText());
            base.Open();
        }
    }
}
