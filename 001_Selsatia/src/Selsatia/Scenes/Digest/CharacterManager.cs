/*
 * Keeps one character per slot key and forwards motion, hand-type, visibility and lookup requests
 * to the character in the named slot. Create builds characters by reflection, and a character
 * enters the table only once its own loading finishes. Until then, and for any unknown slot, the
 * forwarding methods do nothing or return NONE or null.
 */
namespace Selsatia.Scenes.Digest
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using Selsatia._3D;
	using SydeRel;

	public class CharacterManager<T1>
	{
		private readonly Dictionary<T1, CharacterBase> mTable = new Dictionary<T1, CharacterBase>();

		public Dictionary<T1, CharacterBase> Table
		{
			get
			{
				return mTable;
			}
		}

		public void Create<T>(T1 pos, GameObject parent = null, Action<T> onCreated = null)
			where T : CharacterBase
		{
			Create<T>(1, pos, parent, onCreated);
		}

		public void Create<T>(int id, T1 pos, GameObject parent = null, Action<T> onCreated = null)
			where T : CharacterBase
		{
			// An existing slot is reused and cast to T, so the requested type must match the
			// stored character's type or the cast throws.
			if(mTable.ContainsKey(pos))
			{
				onCreated.Call((T)mTable[pos]);
			}
			else
			{
				var type = typeof(T);
				// T needs a public constructor taking a single int, and the id is passed to it.
				var constructorInfo = type.GetConstructor(new[]{typeof(int)});
				var chara = (T)constructorInfo.Invoke(new object[]{id});
				chara.Create(parent, () =>
				{
					// The slot is filled only after the character reports that it has been
					// created.
					mTable.Add(pos, chara);
					onCreated.Call(chara);
				});
			}
		}

		public void AddMotion(T1 pos, List<MotionNameSetData> list, Action onEnded = null)
		{
			list.ForEach((c, index) =>
			{
				// Only the last entry carries onEnded; with three motions, for example, the
				// callback goes to index 2.
				AddMotion(pos, c, (list.Count == index + 1) ? onEnded : null);
			});
		}

		public void AddMotion(T1 pos, MotionNameSetData data, Action onEnded = null)
		{
			if(!mTable.ContainsKey(pos))
			{
				return;
			}
			mTable[pos].AddMotion(data.MotionName, 1, onEnded);
		}

		public void PlayQueued(T1 pos, MotionSetData motionSetData, Action onEnded = null)
		{
			motionSetData.MotionNameSetList.ForEach((c, index) =>
			{
				PlayQueued(pos, c.MotionName, () =>
				{
					// Each queued motion plays its sound effect when it starts.
					c.PlaySe();
				}, (motionSetData.MotionNameSetList.Count == index + 1) ? onEnded : null);
			});
		}

		public void PlayQueued(T1 pos, string motionName, Action onStarted, Action onEnded = null)
		{
			if(!mTable.ContainsKey(pos))
			{
				return;
			}
			mTable[pos].PlayQueued(motionName, onStarted, onEnded);
		}

		public void ChangeUseHandType(T1 pos, USE_HAND_TYPE useHandType)
		{
			if(!mTable.ContainsKey(pos))
			{
				return;
			}
			if(!mTable[pos].IsActive)
			{
				return;
			}
			mTable[pos].ChangeUseHandType(useHandType);
		}

		public USE_HAND_TYPE GetUseHandType(T1 pos)
		{
			if(!mTable.ContainsKey(pos))
			{
				return USE_HAND_TYPE.NONE;
			}
			return mTable[pos].GetUseHandType();
		}

		public void SetActive(IEnumerable<T1> pos)
		{
			mTable.ForEach(c =>
			{
				// Keys are compared by their string form, and every character whose key is absent
				// from pos is deactivated.
				SetActive(c.Key, pos.Any(p => p.ToString() == c.Key.ToString()));
			});
		}

		public void SetActive(T1 pos, bool isActive)
		{
			if(!mTable.ContainsKey(pos))
			{
				return;
			}
			mTable[pos].SetActive(isActive);
		}

		public void ClearPlayQueued()
		{
			mTable.ForEach(c =>
			{
				c.Value.ClearPlayQueued();
			});
		}

		public IEnumerable<GameObject> FindPartGameObject(CharacterPartType partType)
		{
			// Yields lazily across all characters and skips null parts, so the table must not
			// change while the result is being enumerated.
			foreach(var chara in mTable)
			{
				var gameObjects = chara.Value.FindPartGameObject(partType);
				foreach(var gameObject in gameObjects)
				{
					if(gameObject != null)
					{
						yield return gameObject;
					}
				}
			}
		}

		public GameObject FindDeep(T1 pos, string boneName)
		{
			if(!mTable.ContainsKey(pos))
			{
				return null;
			}
			return mTable[pos].FindDeep(boneName);
		}
	}
}
