/*
 * On Android, builds a Mobilecore bridge for this GameObject, shows its offerwall from the first
 * Start of any AdsManager, and quits when Escape is released.
 */
using UnityEngine;

public class AdsManager : MonoBehaviour
{
	public string ChartboostId;
	public string ChartBoostSecret;
	private UnityAndroid.MobilecoreAndroid mMobilecoreAndroid;

	/// <summary>
	/// Static, so the count is shared by every instance.
	/// </summary>
	static int instance=0;

	void Awake()
	{
		if (mMobilecoreAndroid == null && Application.platform == RuntimePlatform.Android)
		{
			mMobilecoreAndroid = new UnityAndroid.MobilecoreAndroid(gameObject);
		}
	}

	void Start()
	{
		instance++;
		if(instance < 2){
			ShowChartboost();
		}
	}

	public void ShowChartboost()
	{
		// The bridge exists only on Android, so this check keeps the call from reaching null
		// elsewhere.
		if (Application.platform == RuntimePlatform.Android)
		{
			mMobilecoreAndroid.ShowOfferwall();
		}
	}

	public void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
			Application.Quit();
	}
}
