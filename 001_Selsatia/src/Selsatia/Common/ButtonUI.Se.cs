/*
 * Reading or setting the release sound adds a ButtonScaleBehaviour when the object has none, while
 * SetButtonScaleBehaviourEnabled only touches an existing one and otherwise does nothing.
 */
namespace Selsatia.Common
{
	public partial class ButtonUI
	{
		/// <summary>The sound the button plays when released (its ButtonScaleBehaviour's).</summary>
		public BUTTON_SE_TYPE ReleaseSeType
		{
			get { return GetOrAdd<ButtonScaleBehaviour>().mReleaseSeType; }
		}

		public void SetReleaseSeType(BUTTON_SE_TYPE type)
		{
			GetOrAdd<ButtonScaleBehaviour>().mReleaseSeType = type;
		}

		public void SetButtonScaleBehaviourEnabled(bool isEnabled)
		{
			var behaviour = mGameObject.GetComponent<ButtonScaleBehaviour>();
			if (behaviour != null)
			{
				behaviour.enabled = isEnabled;
			}
		}
	}
}
