// Stand-in for iTween (tweening library for Unity), as the project names it (SydeRel.iTween): only the
// ease and loop kinds, which the project's own iTweenObject/iTweenSequence turn into DOTween tweens.
namespace SydeRel
{
	public class iTween
	{
		public enum EaseType
		{
			easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic,
			easeInQuart, easeOutQuart, easeInOutQuart, easeInQuint, easeOutQuint, easeInOutQuint,
			easeInSine, easeOutSine, easeInOutSine, easeInExpo, easeOutExpo, easeInOutExpo,
			easeInCirc, easeOutCirc, easeInOutCirc, linear, spring,
			easeInBounce, easeOutBounce, easeInOutBounce, easeInBack, easeOutBack, easeInOutBack,
			easeInElastic, easeOutElastic, easeInOutElastic, punch
		}

		public enum LoopType { none, loop, pingPong }
	}
}
