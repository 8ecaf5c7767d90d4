// Stand-in for the Google Mobile Ads size of a banner: the ad service isn't here.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);

		public int Width { get; private set; }
		public int Height { get; private set; }

		public AdSize(int width, int height)
		{
			Width = width;
			Height = height;
		}
	}
}
