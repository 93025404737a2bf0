// Stand-in for the game's ad service: no ads are shown here; it prints what it was asked.
using UnityEngine;

public class ShowAds : MonoBehaviour
{
	private static ShowAds instance;
	public static ShowAds Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new ShowAds();
			}
			return instance;
		}
	}

	public void ShowAdmobInterstitial() { Debug.Log("ads: interstitial asked for"); }
	public void InitializeAdmobInterstitial() { Debug.Log("ads: next interstitial loaded"); }
	public void ShowLeadboltAlert() { Debug.Log("ads: alert asked for"); }
}
