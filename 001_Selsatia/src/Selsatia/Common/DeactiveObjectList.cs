using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Objects a screen turns off when it starts.
	/// </summary>
	[Serializable]
	public sealed class DeactiveObjectList
	{
		[SerializeField]
		private List<GameObject> mList = new List<GameObject>();

		public void Deactive()
		{
			foreach (var gameObject in mList)
			{
				if (gameObject != null)
				{
					gameObject.SetActive(false);
				}
			}
		}
	}
}
