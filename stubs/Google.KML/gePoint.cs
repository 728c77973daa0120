// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	public class gePoint : geGeometry
	{
		public gePoint(geCoordinates coordinates)
		{
			Coordinates = coordinates;
		}

		public geCoordinates Coordinates { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Point");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			if (Coordinates != null)
				kml.WriteElementString("coordinates", Coordinates.ToKML());

			kml.WriteEndElement(); // Close Point Element
		}
	}
}
