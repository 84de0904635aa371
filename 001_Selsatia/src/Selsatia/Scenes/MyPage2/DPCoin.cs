using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common.Settings;
using Selsatia._3D;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 建物から上のUIのドラフトポイントへ飛ぶコイン (3Dモデル)。上がって、落ちて、目標へ飛ぶ。
	/// </summary>
	public sealed class DPCoin : FbxGameObject
	{
		/// <summary>飛んでいる間 true</summary>
		public bool IsPlay { get; private set; }

		public void Create(GameObject parent, Action onCreated = null)
		{
			TownModelUtility.CreateDPCoin(gameObject =>
			{
				SetGameObject(gameObject, parent);
				SetLocalScale(TownCoinSettings.Scale);
				SetActive(false);
				onCreated.Call();
			});
		}

		/// <summary>
		/// basePos から dirOfs の向きに上がって落ち、targetPos へ飛ぶ。着いたら消えて onEnded。
		/// </summary>
		public void StartMove(Vector3 basePos, Vector3 targetPos, Vector2 dirOfs, Action onEnded = null)
		{
			IsPlay = true;
			SetActive(true);
			SetWorldPosition(basePos);

			var up = basePos;
			up.x += TownCoinSettings.Anim_Up_Move.x * dirOfs.x;
			up.y += TownCoinSettings.Anim_Up_Move.y * dirOfs.y;
			var down = up;
			down.x += TownCoinSettings.Anim_Down_Move.x * dirOfs.x;
			down.y += TownCoinSettings.Anim_Down_Move.y * dirOfs.y;

			mTownObject.StartMove(up, TownCoinSettings.Anim_Up_Time_Sec, TownCoinSettings.Anim_Up_EaseType, () =>
			{
				mTownObject.StartMove(down, TownCoinSettings.Anim_Down_Time_Sec, TownCoinSettings.Anim_Down_EaseType, () =>
				{
					mTownObject.StartMove(targetPos, TownCoinSettings.Anim_Target_Time_Sec, TownCoinSettings.Anim_Target_EaseType, () =>
					{
						SetActive(false);
						IsPlay = false;
						onEnded.Call();
					});
				});
			});
		}
	}
}
