// Stand-in for the ChartboostAd plugin: there is no ad network here. It records that an
// interstitial ad was loaded and shown, and shows nothing.
public class ChartboostAd
{
	static ChartboostAd instance;

	public int loaded;
	public int shown;

	public static ChartboostAd Instance()
	{
		if (instance == null) instance = new ChartboostAd();
		return instance;
	}

	public void LoadInterstitialAd(string location, bool flag) { loaded++; }
	public void ShowInterstitialAd() { shown++; }
}
