/*
 * Sets the background UI to the current season delimiter when UI creation begins.
 */
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
	using Selsatia.Common;

	public class CreateBackGroundUIExtension : CreateUIStateExtension
	{
		protected override void OnBegin()
		{
			That.BackgroundUI.ChangeSeasonDelimiter(MngSeasonTimer.SeasonDelimiter, false);
		}
	}
}
