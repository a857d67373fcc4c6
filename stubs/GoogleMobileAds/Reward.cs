// Stand-in for the Google Mobile Ads SDK: what a watched rewarded video grants.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Sent with OnAdRewarded. The scripts give their own prizes and never read it.
    /// </summary>
    public class Reward : EventArgs
    {
        public Reward(string type, double amount)
        {
            Type = type;
            Amount = amount;
        }

        public string Type { get; }

        public double Amount { get; }
    }
}
