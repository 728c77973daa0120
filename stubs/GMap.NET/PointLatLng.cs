// Stand-in for the GMap.NET library (an outside library that can't be had here), written from the
// project's callers. The code only builds a point from latitude and longitude.
namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; }

        public double Lng { get; }
    }
}
