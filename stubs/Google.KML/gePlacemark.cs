// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	public class gePlacemark : geFeature
	{
		public gePlacemark() : base() {}

		/// <summary>A gePoint, geLineString, gePolygon or geLinearRing. Not written when null.</summary>
		public geGeometry Geometry { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Placemark");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			base.ToKML(kml);

			if (Geometry != null)
				Geometry.ToKML(kml);

			kml.WriteEndElement(); // Close Placemark Element
		}
	}
}
