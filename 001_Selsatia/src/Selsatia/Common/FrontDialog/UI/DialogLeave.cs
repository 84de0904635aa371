/*
 * Picks one of two front dialogs for farewells based on list size. An empty list opens nothing,
 * one character uses the single-character dialog, and more than one uses the scrolling dialog. The
 * closed events of both dialogs are forwarded through one mClosed event. mClosedOnce subscribes to
 * both dialogs at once, and Close shuts whichever of them is still open.
 */
using Selsatia.Data;
using SydeRel;
using System;
using System.Collections.ObjectModel;
using UnityEngine;

namespace Selsatia.Common.FrontDialog.UI
{
    public class DialogLeave
    {
        public event Action mClosed = () => { };

        /// <summary>
        /// Adds or removes the same handler on both dialogs, so callers need not know which one
        /// will be shown.
        /// </summary>
        public event Action mClosedOnce
        {
            add
            {
                FrontDialogUI.DialogUI.DialogTownCharaLeave.mClosedOnce += value;
                FrontDialogUI.DialogUI.DialogTownCharaLeaveMulti.mClosedOnce += value;
            }
            remove
            {
                FrontDialogUI.DialogUI.DialogTownCharaLeave.mClosedOnce -= value;
                FrontDialogUI.DialogUI.DialogTownCharaLeaveMulti.mClosedOnce -= value;
            }
        }

        /// <summary>
        /// Forwarding is wired once, at construction. Each dialog's mClosed raises this object's
        /// mClosed.
        /// </summary>
        public DialogLeave()
        {
            FrontDialogUI.DialogUI.DialogTownCharaLeave.mClosed +=
                () => mClosed.Call();

            FrontDialogUI.DialogUI.DialogTownCharaLeaveMulti.mClosed +=
                () => mClosed.Call();
        }

        public void Open(ReadOnlyCollection<TownCharacterBaseData> list)
        {
            if (list.Count == 0)
            {
                return;
            }

            // For example, a list with one character shows list[0] alone, while a list of three
            // goes to the multi dialog, whose scroll then drops repeated character ids.
            if (list.Count == 1)
            {
                FrontDialogUI.DialogUI.DialogTownCharaLeave.Open(list[0]);
            }
            else
            {
                FrontDialogUI.DialogUI.DialogTownCharaLeaveMulti.Open(list);
            }
        }

        /// <summary>
        /// Each dialog is closed only if it is not already closed, so calling Close when neither is
        /// open does nothing.
        /// </summary>
        public void Close()
        {
            if (!FrontDialogUI.DialogUI.DialogTownCharaLeave.IsClosed)
            {
                FrontDialogUI.DialogUI.DialogTownCharaLeave.Close();
            }

            if (!FrontDialogUI.DialogUI.DialogTownCharaLeaveMulti.IsClosed)
            {
                FrontDialogUI.DialogUI.DialogTownCharaLeaveMulti.Close();
            }
        }

        private void OnClosed()
        {
        }
    }
}
