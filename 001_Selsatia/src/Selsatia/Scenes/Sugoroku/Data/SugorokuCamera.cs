/*
 * Holds two camera state flags, event movement and zoom-in, which Clear sets back to false.
 */
namespace Selsatia.Scenes.Sugoroku.Data
{
	public class SugorokuCamera
	{
		public bool IsEventMove
		{
			get;
			set;
		}

		public bool IsZoomIn
		{
			get;
			set;
		}

		public SugorokuCamera()
		{
		}

		public void Clear()
		{
			this.IsEventMove = false;
			this.IsZoomIn = false;
		}
	}
}
