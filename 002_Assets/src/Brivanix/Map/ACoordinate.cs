/*
 * Holds a latitude and longitude pair as doubles; AViewUtils carries both as invariant-culture
 * strings.
 */
namespace Brivanix.Map
{
	public class ACoordinate
	{
		public ACoordinate (double lat, double lng)
		{
			this.Latitude = lat;
			this.Longitude = lng;
		}

		public double Latitude { get; set; }

		public double Longitude { get; set; }
	}
}
