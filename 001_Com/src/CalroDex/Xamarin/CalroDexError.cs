/*
 * Integer failure codes; DidFailToShowAd passes exactly one of them. Codes 0 to 9 sit in one
 * block, codes 100 to 103 name Android setup checks, and 999 marks an unknown exception.
 */
namespace CalroDex.Xamarin
{
	public enum CalroDexError
	{
		UnsupportedIosSdk = 0,
		
		ConfigNotReady = 1,
		ConfigExpired = 2,
		MissingPublisherKey = 3,
		InvalidPublisherKey = 4,
		
		PlacementBlocked = 5,
		
		NoNetworkAvailable = 6,
		NoMoreAvailableCachedAds = 7,
		NoMoreAvailableAds = 8,
		ShowAdCallsTooClose = 9,
		
		UnsupportedAndroidSdk = 100,
		ActivityParameterIsNull = 101,
		MissingCalrodexActivityInManifest = 102,
		MissingInternetPermissionInManifest = 103,
		
		UnknownExceptionRaised = 999
	}
}
