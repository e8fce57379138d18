// Stand-in for the StartApp ads SDK, not its code: there is no ad service here, so no ad is
// ever loaded or shown, and the back button is never taken by an ad.
namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum BannerType { AUTOMATIC }
		public enum BannerPosition { BOTTOM }

		public static void loadAd() { }
		public static void showAd() { }
		public static void addBanner(BannerType type, BannerPosition position) { }

		// True only when an ad took the back press; no ad is ever up.
		public static bool onBackPressed(string gameObjectName) { return false; }
	}
}
