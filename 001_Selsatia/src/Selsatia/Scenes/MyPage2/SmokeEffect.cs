/*
 * Loads the smoke through EffectBase by file name. Scale and position are set only inside the load
 * callback, so they apply once the model exists, and onCreated runs after them; Play queues
 * playback and reports Index when it ends.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia._3D;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 建物を撤去したときに上がる煙 (3Dエフェクト)。建物の大きさに合わせて広げる。
	/// </summary>
	public sealed class SmokeEffect : EffectBase
	{
		/// <summary>エフェクトのファイル名 (EffectModelUtility: フォルダ名_名前)</summary>
		private const string FILE_NAME = "smoke_building";

		/// <summary>一覧の中で自分を見つけるための番号</summary>
		public int Index { get; private set; }

		/// <summary>建物の幅・高さ (マス数) に合わせた煙を position に作る。offset は建物の高さ</summary>
		public void Create(int index, byte width, byte height, Vector3 position, float offset, Action onCreated = null)
		{
			Index = index;
			Create(FILE_NAME, null, () =>
			{
				// Uniform scale from the longer side: width 2 and height 3 give (3, 3, 3).
				var size = Mathf.Max(width, height);
				SetLocalScale(new Vector3(size, size, size));
				// Raised by half of offset: with offset 4 the smoke sits 2 above position.y.
				SetWorldPosition(new Vector3(position.x, position.y + offset * 0.5f, position.z));
				onCreated.Call();
			});
		}

		/// <summary>再生して、終わったら自分の番号を渡す</summary>
		public void Play(Action<int> onEnded)
		{
			PlayQueued(null, () => onEnded.Call(Index));
		}
	}
}
