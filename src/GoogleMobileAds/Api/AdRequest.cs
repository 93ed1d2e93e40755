namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A request for an ad, handed to LoadAd; the game sets no targeting on it.
    /// </summary>
    public class AdRequest
    {
    }
}
