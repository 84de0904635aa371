using System;
using UnityEngine;

namespace Selsatia._3D
{
	/// <summary>
	/// The mark shown over a 3D character: its own object under the character's (blank: no art is here).
	/// </summary>
	public sealed class Mark
	{
		private GameObject mGameObject;

		public void Create(GameObject parent, Action onCreated)
		{
			mGameObject = new GameObject("Mark");
			mGameObject.transform.SetParent(parent.transform, false);
			if (onCreated != null)
			{
				onCreated();
			}
		}

		public void SetActive(bool isActive)
		{
			if (mGameObject != null)
			{
				mGameObject.SetActive(isActive);
			}
		}
	}
}
