using System.Collections.Generic;
using LordaNia;

namespace Selsatia.Scenes.Sugoroku
{
	/// <summary>
	/// Reads an event NPC's record: the stat changes by parameter and its item effect number.
	/// </summary>
	public static class EventNpcDataExtensions
	{
		public static Dictionary<PARAM_TYPE, int> GetParamDataDict(this EventNpcData self)
		{
			return new Dictionary<PARAM_TYPE, int>
			{
				{ PARAM_TYPE.HIT_POWER, self.param_hit_power },
				{ PARAM_TYPE.HIT_TECH, self.param_hit_tech },
				{ PARAM_TYPE.SPEED, self.param_speed },
				{ PARAM_TYPE.THROW_POWER, self.param_throw_power },
				{ PARAM_TYPE.THROW_TECH, self.param_throw_tech },
				{ PARAM_TYPE.THROW_CHANGE_BALL, self.param_throw_change_ball },
				{ PARAM_TYPE.DEFENSE, self.param_defense },
			};
		}

		public static int GetEffectNum(this EventNpcData self)
		{
			return self.effect_num;
		}
	}
}
