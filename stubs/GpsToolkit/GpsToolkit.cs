// Stand-in for the GpsToolkit projection library (an outside COM library that can't be had here).
// The code only declares fields of these types and calls no member, so they are empty classes.
namespace GpsToolkit
{
    public class GpsProjection
    {
    }

    public class GpsGridParameters
    {
    }
}
