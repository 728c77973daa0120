// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Globalization;
using System.Xml;

namespace Google.KML
{
	public class geLineStyle : geColorStyle
	{
		public geLineStyle() : base()
		{
			Width = 1.0;
		}

		/// <summary>Pixels.</summary>
		public double Width { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("LineStyle");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			base.ToKML(kml);

			kml.WriteElementString("width", Width.ToString(CultureInfo.InvariantCulture));

			kml.WriteEndElement(); // Close LineStyle Element
		}
	}
}
