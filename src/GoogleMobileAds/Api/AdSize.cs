/*
 * The size of a banner. The game asks only for the smart banner, which spans the screen's width.
 */
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize(true);

        private AdSize(bool isSmartBanner)
        {
            IsSmartBanner = isSmartBanner;
        }

        public bool IsSmartBanner { get; private set; }
    }
}
