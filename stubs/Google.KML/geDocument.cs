// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	public class geDocument : geContainer
	{
		public geDocument() : base() {}

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Document");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			// Feature elements (with the style selectors), then the contained features
			base.ToKML(kml);

			kml.WriteEndElement(); // Close Document Element
		}
	}
}
