// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// A Style with an id, referred to by features as styleUrl "#id".
	/// </summary>
	public class geStyle : geStyleSelector
	{
		public geStyle(string id)
		{
			m_Id = id;
		}

		public geIconStyle IconStyle { get; set; }
		public geLabelStyle LabelStyle { get; set; }
		public geLineStyle LineStyle { get; set; }
		public gePolyStyle PolyStyle { get; set; }

		/// <summary>
		/// Writes the sub-styles that are set, in KML 2.2 order: IconStyle, LabelStyle,
		/// LineStyle, PolyStyle.
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Style");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			if (IconStyle != null)
				IconStyle.ToKML(kml);
			if (LabelStyle != null)
				LabelStyle.ToKML(kml);
			if (LineStyle != null)
				LineStyle.ToKML(kml);
			if (PolyStyle != null)
				PolyStyle.ToKML(kml);

			kml.WriteEndElement(); // Close Style Element
		}
	}
}
