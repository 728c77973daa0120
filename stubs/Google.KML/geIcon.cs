// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// The Icon element: a link to an image file or URL.
	/// </summary>
	public class geIcon : geObject
	{
		public geIcon(string href)
		{
			Href = href;
		}

		public string Href { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Icon");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			if (Href != null)
				kml.WriteElementString("href", Href);

			kml.WriteEndElement(); // Close Icon Element
		}
	}
}
