/*
 * Enums naming a banner's screen edge and a gender value, with Unknown as zero.
 */
namespace GoogleMobileAds.Api
{
  public enum AdPosition {
    Top = 0,
    Bottom = 1
  }

	public enum Gender {
		Unknown = 0,
		Male,
		Female
	};
}
