/*
 * A full-screen ad. The game declares a field of this type and shows none.
 */
namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
    }
}
