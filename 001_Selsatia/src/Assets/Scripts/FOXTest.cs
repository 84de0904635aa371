using UnityEngine;
using Selsatia.Common;

namespace Assets.Scripts
{
	public class FOXTest : MonoBehaviour
	{

		void OnGUI()
		{
			if (GUI.Button(new Rect(20, 20, 200, 200), "インストール計測処理"))
			{
#if USE_FOX
				FOXManager.SendConversion();
#endif
			}

			if (GUI.Button(new Rect(20, 220, 200, 200), "リエンゲージメント計測処理"))
			{
#if USE_FOX
				FOXManager.SendConversion();
#endif
			}

#if USE_FOX
			GUI.TextField(new Rect(20, 420, 600, 20), FOXManager.GetTestUrl());
			GUI.TextField(new Rect(20, 460, 600, 20), FOXManager.GetReEngagementUrl());
#endif

			if (GUI.Button(new Rect(300, 200, 200, 100), "広告テスト用シーンへ遷移"))
			{
				Application.LoadLevel(SceneName.AdSDKSample);
			}
		}

	}
}
