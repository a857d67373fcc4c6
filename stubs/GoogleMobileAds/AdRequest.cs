// Stand-in for the Google Mobile Ads SDK: an ad request, made only through its Builder.
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// What a banner or rewarded video is asked to load with. The scripts build it empty
    /// (<c>new AdRequest.Builder().Build()</c>), so it carries nothing.
    /// </summary>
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
