// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Collections.Generic;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// An open path of two or more positions.
	/// </summary>
	public class geLineString : geGeometry
	{
		public geLineString(List<geCoordinates> coordinates)
		{
			Coordinates = coordinates;
		}

		public List<geCoordinates> Coordinates { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("LineString");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			kml.WriteElementString("coordinates", geCoordinates.ListToKML(Coordinates));

			kml.WriteEndElement(); // Close LineString Element
		}
	}
}
