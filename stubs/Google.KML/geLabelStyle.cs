// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Globalization;
using System.Xml;

namespace Google.KML
{
	public class geLabelStyle : geColorStyle
	{
		public geLabelStyle() : base()
		{
			Scale = 1.0;
		}

		public double Scale { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("LabelStyle");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			base.ToKML(kml);

			kml.WriteElementString("scale", Scale.ToString(CultureInfo.InvariantCulture));

			kml.WriteEndElement(); // Close LabelStyle Element
		}
	}
}
