// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// An image draped on the ground inside a LatLonBox.
	/// </summary>
	public class geGroundOverlay : geFeature
	{
		public geGroundOverlay(geIcon icon, geLatLonBox latLonBox) : base()
		{
			Icon = icon;
			LatLonBox = latLonBox;
		}

		/// <summary>KML colour text aabbggrr (e.g. "80ffffff" = half transparent). Not written when null or empty.</summary>
		public string Color { get; set; }
		public geIcon Icon { get; set; }
		public geLatLonBox LatLonBox { get; set; }

		/// <summary>
		/// Writes the Feature elements, then color, Icon and LatLonBox (KML 2.2 order).
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("GroundOverlay");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			base.ToKML(kml);

			if (Color != null && Color.Length > 0)
				kml.WriteElementString("color", Color);

			if (Icon != null)
				Icon.ToKML(kml);

			if (LatLonBox != null)
				LatLonBox.ToKML(kml);

			kml.WriteEndElement(); // Close GroundOverlay Element
		}
	}
}
