// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Globalization;

namespace Google.KML
{
	/// <summary>
	/// One position: latitude first in the constructor, but written as KML's "lon,lat,alt".
	/// </summary>
	public class geCoordinates
	{
		public geCoordinates(geAngle90 latitude, geAngle180 longitude, float altitude)
		{
			Latitude = latitude;
			Longitude = longitude;
			Altitude = altitude;
		}

		public geAngle90 Latitude { get; set; }
		public geAngle180 Longitude { get; set; }
		/// <summary>Metres.</summary>
		public float Altitude { get; set; }

		/// <summary>
		/// Returns the tuple text "lon,lat,alt" with invariant culture, e.g. "-3.5,40.25,0".
		/// </summary>
		public string ToKML()
		{
			return Longitude.ToString() + "," + Latitude.ToString() + "," +
				Altitude.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Tuples separated by single spaces on one line, which is also what frmKmlTree's reader
		/// splits on.
		/// </summary>
		internal static string ListToKML(System.Collections.Generic.IEnumerable<geCoordinates> coordinates)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();

			if (coordinates != null)
			{
				foreach (geCoordinates coord in coordinates)
				{
					if (text.Length > 0)
						text.Append(' ');

					text.Append(coord.ToKML());
				}
			}

			return text.ToString();
		}
	}
}
