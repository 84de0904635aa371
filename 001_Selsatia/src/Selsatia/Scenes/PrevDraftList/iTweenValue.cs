/*
 * Exposes a float driven by an iTween value tween. Awake starts the tween with the shared
 * BetAnimationSetting values, and each update stores the tweened number in Value for readers.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.PrevDraftList
{
	/// <summary>
	/// iTweenで変化する値を保持するクラス
	/// </summary>
	public sealed class iTweenValue:CachableMonoBehaviour
	{
		public float Value{ get; private set; }

		private void Awake()
		{
			ChangeSettings();
		}

		private void OnEnable()
		{
		}

		private void ChangeSettings()
		{
			gameObject.iTweenValueTo(
				Common.Settings.BetAnimationSetting.From,
				Common.Settings.BetAnimationSetting.To,
				Common.Settings.BetAnimationSetting.Time,
				Common.Settings.BetAnimationSetting.Delay,
				Common.Settings.BetAnimationSetting.EaseType,
				Common.Settings.BetAnimationSetting.LoopType,
				OnUpdateValue,
				null);
		}

		private void OnUpdateValue(float value)
		{
			Value = value;
		}
	}
}
