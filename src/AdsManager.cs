using UnityEngine;

public class AdsManager : MonoBehaviour
{
	public string ChartboostId;
	public string ChartBoostSecret;
	private UnityAndroid.MobilecoreAndroid mMobilecoreAndroid;

	/// <summary>
	/// Never decremented.
	/// </summary>
	static int instance=0;

	void Awake()
	{
		instance++;
		if (mMobilecoreAndroid == null && Application.platform == RuntimePlatform.Android)
		{
			mMobilecoreAndroid = new UnityAndroid.MobilecoreAndroid(gameObject);
		}
	}

	void Start()
	{
		// Every Awake in a scene runs before any Start, so two instances loaded together both skip
		// the offer wall.
		if(instance < 2){
			ShowChartboost();
		}
	}

	public void ShowChartboost()
	{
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
