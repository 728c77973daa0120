// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Collections.Generic;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// A closed path, the boundary of a polygon.
	/// </summary>
	public class geLinearRing : geGeometry
	{
		public geLinearRing(List<geCoordinates> coordinates)
		{
			Coordinates = coordinates;
		}

		public List<geCoordinates> Coordinates { get; set; }

		/// <summary>
		/// KML 2.2 wants the last position equal to the first. When the list does not repeat its
		/// first position at the end, the first one is written again at the end; the list itself
		/// is not changed.
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("LinearRing");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			string text = geCoordinates.ListToKML(Coordinates);

			if (Coordinates != null && Coordinates.Count > 1)
			{
				geCoordinates first = Coordinates[0];
				geCoordinates last = Coordinates[Coordinates.Count - 1];

				if (first.Latitude.Value != last.Latitude.Value ||
					first.Longitude.Value != last.Longitude.Value ||
					first.Altitude != last.Altitude)
				{
					text += " " + first.ToKML();
				}
			}

			kml.WriteElementString("coordinates", text);

			kml.WriteEndElement(); // Close LinearRing Element
		}
	}
}
