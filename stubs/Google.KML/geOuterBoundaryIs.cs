// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// The outerBoundaryIs element of a polygon, holding its LinearRing.
	/// </summary>
	public class geOuterBoundaryIs
	{
		public geOuterBoundaryIs(geLinearRing linearRing)
		{
			LinearRing = linearRing;
		}

		public geLinearRing LinearRing { get; set; }

		public void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("outerBoundaryIs");

			if (LinearRing != null)
				LinearRing.ToKML(kml);

			kml.WriteEndElement(); // Close outerBoundaryIs Element
		}
	}
}
