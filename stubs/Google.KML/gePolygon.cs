// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// A polygon with an outer boundary (no inner boundaries).
	/// </summary>
	public class gePolygon : geGeometry
	{
		public gePolygon(geOuterBoundaryIs outerBoundaryIs)
		{
			OuterBoundaryIs = outerBoundaryIs;
		}

		public geOuterBoundaryIs OuterBoundaryIs { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Polygon");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			if (OuterBoundaryIs != null)
				OuterBoundaryIs.ToKML(kml);

			kml.WriteEndElement(); // Close Polygon Element
		}
	}
}
