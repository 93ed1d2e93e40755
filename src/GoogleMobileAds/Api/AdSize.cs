namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The size of a banner ad; the game asks only for the standard banner.
    /// </summary>
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }
}
