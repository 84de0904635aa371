/*
 * A server list row holding two labeled buttons, one per display Type. Both buttons raise the same
 * mReleased event and share the same text; SetType shows at most one of them, and NONE hides both.
 */
using System;
using UnityEngine;
using SydeRel;


namespace Selsatia.Common
{
	public sealed class SelectServerScrollItemUI : ScrollItemBehaviour
	{
		public enum Type
		{
			NONE,
			NORMAL,
			IMPORTANT
		}

		[SerializeField] private LabelButtonUI mNormalButtonUI;
		[SerializeField] private LabelButtonUI mImportantButtonUI;

		public event System.Action mReleased;


		private void Awake()
		{
			mNormalButtonUI.mReleased += () => mReleased.Call();
			mImportantButtonUI.mReleased += () => mReleased.Call();
		}

		public void SetText(string text)
		{
			mNormalButtonUI.SetText( text );
			mImportantButtonUI.SetText( text );
		}

		public void SetType(Type type)
		{
			mNormalButtonUI.SetActive( type == Type.NORMAL );
			mImportantButtonUI.SetActive( type == Type.IMPORTANT );
		}
	}
}
