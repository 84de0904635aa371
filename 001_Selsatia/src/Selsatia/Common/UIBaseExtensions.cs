/*
 * Each IfNotNull call checks its part with IsMissing and then forwards to the part's own method or
 * property; being extension methods, they can be called through a null field without the call
 * itself throwing. An unset part is skipped without any error.
 */
namespace Selsatia.Common
{
	/// <summary>
	/// Calls on a UI part that may be unset (a null field or a part with no object): nothing happens then.
	/// </summary>
	public static class UIBaseExtensions
	{
		/// <summary>
		/// Checks the reference first, so IsNull is read only on a part that exists; either case
		/// counts as missing.
		/// </summary>
		private static bool IsMissing(UIBase self)
		{
			return self == null || self.IsNull;
		}

		/// <summary>
		/// Forwards to each part's own SetActive in order; an empty sequence changes nothing.
		/// </summary>
		public static void SetActive(this System.Collections.Generic.IEnumerable<UIBase> self, bool isActive)
		{
			foreach (var ui in self)
			{
				ui.SetActive(isActive);
			}
		}

		public static void SetActiveIfNotNull(this UIBase self, bool isActive)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.SetActive(isActive);
		}

		public static void ToggleActiveIfNotNull(this UIBase self, bool isActive)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.ToggleActive(isActive);
		}

		public static void SetAlphaIfNotNull(this UIBase self, float alpha)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.Alpha = alpha;
		}

		public static void SetEnabledIfNotNull(this UIBase self, bool isEnabled)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.SetEnabled(isEnabled);
		}

		public static void SetSpriteNameIfNotNull(this SpriteUI self, string spriteName)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.SetSpriteName(spriteName);
		}

		public static void SetSpriteNameAndSnapIfNotNull(this SpriteUI self, string spriteName)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.SetSpriteNameAndSnap(spriteName);
		}

		public static void SetAtlasIfNotNull(this SpriteUI self, UIAtlas atlas)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.Atlas = atlas;
		}

		public static void SetFillAmountIfNotNull(this SpriteUI self, float fillAmount)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.FillAmount = fillAmount;
		}

		public static void SetGrayoutIfNotNull(this UIBase self, bool isGrayout)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.SetGrayout(isGrayout);
		}

		/// <summary>
		/// Passing a ReliabilityIconUI to IsMissing relies on it being a UIBase, like the other
		/// parts here.
		/// </summary>
		public static void SetValueIfNotNull(this ReliabilityIconUI self, int value)
		{
			if (IsMissing(self))
			{
				return;
			}
			self.SetValue(value);
		}
	}
}
