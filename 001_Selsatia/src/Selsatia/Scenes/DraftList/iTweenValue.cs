/*
 * Starts a looping iTween value tween set by BetAnimationSetting in Awake and exposes the latest
 * tweened number as Value, which ScalingAnimation reads as a scale factor.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;


namespace Selsatia.Scenes.DraftList
{
	public sealed class iTweenValue : CachableMonoBehaviour
	{
		void Awake()
		{
			ChangeSettings();
		}

		void OnEnable()
		{
		}

		private void ChangeSettings()
		{
			gameObject.iTweenValueTo(
				BetAnimationSetting.From,
				BetAnimationSetting.To,
				BetAnimationSetting.Time,
				BetAnimationSetting.Delay,
				BetAnimationSetting.EaseType,
				BetAnimationSetting.LoopType, OnUpdateValue, null
			);
		}

		private void OnUpdateValue( float value )
		{
			Value = value;
		}

		public float Value
		{
			get;
			private set;
		}
	}
}
