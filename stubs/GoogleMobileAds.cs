// Stand-in for the Google Mobile Ads SDK: the types its interfaces in src name, with nothing in them.
// Ads are not rebuilt here.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public class AdFailedToLoadEventArgs : EventArgs { }
	public class CustomNativeEventArgs : EventArgs { }
}
