// Stand-ins for the ad SDKs (Unity Ads, Heyzap, AdMob, StartApp), ad services that are not rebuilt
// here: they show nothing, report no ad ready or available until something makes one so, and count
// the ads that they were asked to show.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool ready;
		public static int shown;

		public static bool IsReady()
		{
			return ready;
		}

		public static void Show()
		{
			shown++;
		}
	}
}

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		public static bool available;
		public static int shown;

		public static bool IsAvailable()
		{
			return available;
		}

		public static void fetch()
		{
		}

		public static void show()
		{
			shown++;
		}
	}
}

namespace admob
{
	public class Admob
	{
		internal static Admob instance = new Admob();
		public bool interstitialReady;
		public int interstitialsShown;

		public static Admob Instance()
		{
			return instance;
		}

		public void removeNativeBanner(string name)
		{
		}

		public bool isInterstitialReady()
		{
			return interstitialReady;
		}

		public void showInterstitial()
		{
			interstitialsShown++;
		}

		public void loadInterstitial()
		{
		}
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static int shown;

		public static void loadAd()
		{
		}

		public static void showAd()
		{
			shown++;
		}
	}
}
