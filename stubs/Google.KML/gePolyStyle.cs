// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	public class gePolyStyle : geColorStyle
	{
		/// <summary>
		/// Fill and Outline start true, the KML default when the elements are absent.
		/// </summary>
		public gePolyStyle() : base()
		{
			Fill = true;
			Outline = true;
		}

		public bool Fill { get; set; }
		public bool Outline { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("PolyStyle");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			base.ToKML(kml);

			kml.WriteElementString("fill", Fill ? "1" : "0");
			kml.WriteElementString("outline", Outline ? "1" : "0");

			kml.WriteEndElement(); // Close PolyStyle Element
		}
	}
}
