/*
 * A request for an ad, made by new AdRequest.Builder().Build(). The game sends it empty.
 */
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        private AdRequest()
        {
        }

        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}
