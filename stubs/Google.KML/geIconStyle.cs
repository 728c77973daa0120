// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Globalization;
using System.Xml;

namespace Google.KML
{
	public class geIconStyle : geColorStyle
	{
		public geIconStyle() : base()
		{
			Scale = 1.0;
		}

		public double Scale { get; set; }
		/// <summary>Degrees; written only when not 0.</summary>
		public double Heading { get; set; }
		/// <summary>The icon image, written as Icon/href. Not written when null.</summary>
		public string Href { get; set; }

		/// <summary>
		/// Writes color, scale, heading, Icon (KML 2.2 order).
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("IconStyle");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			base.ToKML(kml);

			kml.WriteElementString("scale", Scale.ToString(CultureInfo.InvariantCulture));

			if (Heading != 0)
				kml.WriteElementString("heading", Heading.ToString(CultureInfo.InvariantCulture));

			if (Href != null)
				new geIcon(Href).ToKML(kml);

			kml.WriteEndElement(); // Close IconStyle Element
		}
	}
}
