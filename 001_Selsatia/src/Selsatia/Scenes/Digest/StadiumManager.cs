/*
 * Loads the stadium model once for the given id and parents it; later calls only invoke onCreated,
 * whatever id they pass.
 */
namespace Selsatia.Scenes.Digest
{
	using System;
	using UnityEngine;
	using SydeRel;
	using Selsatia._3D;

	public class StadiumManager
	{
		private GameObject mStadium;

		public void Create(int id, GameObject parent = null, Action onCreated = null)
		{
			if(mStadium != null)
			{
				onCreated.Call();
				return;
			}
			StadiumModelUtility.CreateGameObject(id, (obj) =>
			{
				mStadium = obj;
				mStadium.SetParent(parent);
				onCreated.Call();
			});
		}
	}
}
