// Stand-in for the Google Mobile Ads SDK: a banner that draws nothing and only keeps its state.
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A banner at a fixed size and screen position. As the scripts expect, a banner shows itself
    /// once loaded (yukleniyor never calls Show, the levels hide theirs right after loading),
    /// Show and Hide switch it, and Destroy removes it for good. Banners are not scene objects:
    /// one left undestroyed stays on screen across scene loads. Every ad event prints one line
    /// through the engine stand-in's printer, like the engine's own lines.
    /// </summary>
    public class BannerView
    {
        private static readonly List<BannerView> live = new List<BannerView>();

        private readonly string adUnitId;
        private readonly AdSize adSize;
        private readonly AdPosition position;
        private bool loaded;
        private bool shown;
        private bool destroyed;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
            live.Add(this);
        }

        /// <summary>
        /// The live banners in one line for the host's <c>show</c>: "none", or each one's size,
        /// position and state, e.g. "300x250 at Top: hidden".
        /// </summary>
        public static string State
        {
            get
            {
                if (live.Count == 0)
                {
                    return "none";
                }
                List<string> states = new List<string>();
                foreach (BannerView banner in live)
                {
                    states.Add(banner.Describe());
                }
                return string.Join("; ", states);
            }
        }

        public void LoadAd(AdRequest request)
        {
            if (destroyed)
            {
                return;
            }
            if (request == null || string.IsNullOrEmpty(adUnitId))
            {
                UnityEngine.World.Print("ad: banner failed to load (" + (request == null ? "no request" : "no ad unit id") + ")");
                return;
            }
            loaded = true;
            shown = true;
            UnityEngine.World.Print("ad: banner " + adSize + " loaded, shown at " + position);
        }

        public void Show()
        {
            if (destroyed)
            {
                return;
            }
            shown = true;
            UnityEngine.World.Print(loaded ? "ad: banner shown" : "ad: banner shown (nothing loaded yet)");
        }

        public void Hide()
        {
            if (destroyed)
            {
                return;
            }
            shown = false;
            UnityEngine.World.Print("ad: banner hidden");
        }

        public void Destroy()
        {
            if (destroyed)
            {
                return;
            }
            destroyed = true;
            live.Remove(this);
            UnityEngine.World.Print("ad: banner destroyed");
        }

        private string Describe()
        {
            string state = destroyed ? "destroyed" : !loaded ? "not loaded" : shown ? "shown" : "hidden";
            return adSize + " at " + position + ": " + state;
        }
    }
}
