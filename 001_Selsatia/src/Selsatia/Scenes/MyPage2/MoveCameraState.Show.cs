using System;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// The steps of MoveCameraState that run when MyPage is entered from the title.
	/// </summary>
	public partial class MoveCameraState
	{
		/// <summary>The town opens behind the clouds (Town_Open) while the loading screen still covers it.</summary>
		private void ShowCharacter(Action onEnded)
		{
			That.Effect.MoveCameraEffect.Play();
			onEnded.Call();
		}

		/// <summary>No notice text is kept in the client; the sequence goes on to the zoom.</summary>
		private void ShowAdText(Action onEnded)
		{
			onEnded.Call();
		}
	}
}
