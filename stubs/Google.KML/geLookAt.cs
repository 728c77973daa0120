// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Globalization;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// A view looking at a point on the ground from Range metres away.
	/// </summary>
	public class geLookAt : geAbstractView
	{
		public geLookAt() {}

		public geAngle180 Longitude { get; set; }
		public geAngle90 Latitude { get; set; }
		/// <summary>Distance in metres from the point.</summary>
		public double Range { get; set; }
		/// <summary>Degrees from the vertical, 0 looks straight down.</summary>
		public double Tilt { get; set; }
		/// <summary>Degrees from north.</summary>
		public double Heading { get; set; }

		/// <summary>
		/// Writes longitude, latitude, heading, tilt, range (KML 2.2 order).
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("LookAt");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			kml.WriteElementString("longitude", Longitude.ToString());
			kml.WriteElementString("latitude", Latitude.ToString());
			kml.WriteElementString("heading", Heading.ToString(CultureInfo.InvariantCulture));
			kml.WriteElementString("tilt", Tilt.ToString(CultureInfo.InvariantCulture));
			kml.WriteElementString("range", Range.ToString(CultureInfo.InvariantCulture));

			kml.WriteEndElement(); // Close LookAt Element
		}
	}
}
