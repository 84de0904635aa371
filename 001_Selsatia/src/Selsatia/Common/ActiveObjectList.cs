using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Objects a screen turns on when it starts.
	/// </summary>
	[Serializable]
	public sealed class ActiveObjectList
	{
		[SerializeField]
		private List<GameObject> mList = new List<GameObject>();

		public void Active()
		{
			foreach (var gameObject in mList)
			{
				if (gameObject != null)
				{
					gameObject.SetActive(true);
				}
			}
		}
	}
}
