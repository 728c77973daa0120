// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// The bounds of a GroundOverlay, in decimal degrees.
	/// </summary>
	public class geLatLonBox : geObject
	{
		public geLatLonBox(geAngle90 north, geAngle90 south, geAngle180 east, geAngle180 west)
		{
			North = north;
			South = south;
			East = east;
			West = west;
		}

		public geAngle90 North { get; set; }
		public geAngle90 South { get; set; }
		public geAngle180 East { get; set; }
		public geAngle180 West { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("LatLonBox");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			kml.WriteElementString("north", North.ToString());
			kml.WriteElementString("south", South.ToString());
			kml.WriteElementString("east", East.ToString());
			kml.WriteElementString("west", West.ToString());

			kml.WriteEndElement(); // Close LatLonBox Element
		}
	}
}
