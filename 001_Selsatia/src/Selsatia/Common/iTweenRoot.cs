/*
 * Persistent host whose Update raises mUpdate once per frame. DontDestroyOnLoad keeps it, and the
 * holders parented under it, across scene loads.
 */
using UnityEngine;
using System;

namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class iTweenRoot : CachableMonoBehaviour
	{
		public event Action mUpdate = () => { };
		
		private void Awake()
		{
			this.gameObject.name = "iTweenRoot";
			DontDestroyOnLoad(this.gameObject);
		}

		private void Update()
		{
			if(mUpdate != null) mUpdate();
		}
	}
}
