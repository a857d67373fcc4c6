// Stand-in for the Google Mobile Ads SDK: a banner's size in density-independent pixels.
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The scripts only make sizes from a width and a height (300x250, 300x150, 350x300).
    /// </summary>
    public class AdSize
    {
        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public override string ToString()
        {
            return Width + "x" + Height;
        }
    }
}
