/*
 * Defines the Gender codes 0 to 2, with Unknown as the enum's default value 0.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a device's gender selection.
    /// </summary>
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
