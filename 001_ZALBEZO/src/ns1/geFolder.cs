using System.Xml;

namespace Google.KML
{
	public class geFolder : geContainer
	{
		public geFolder() : base() {}

		/// <summary>
		/// The id attribute must come before base.ToKML, since XmlTextWriter cannot add attributes
		/// after child content.
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("Folder");

			// add ourselves as element attribute 'id'
			if (m_Id != null) {
				kml.WriteAttributeString("id", m_Id);
			}

			// Write the Feature and Container output
			base.ToKML(kml);

			kml.WriteEndElement();
		}
	}
}
