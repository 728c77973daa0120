/*
 * Writes a KML SimpleField element with the inherited Name and FieldType as its name and type
 * attributes, and closes the element itself.
 */
namespace Google.KML
{
	using System.Xml;

	public class geSimpleField : geSchemaField
	{
		public geSimpleField()
		{
			
		}

		public override void ToKML(System.Xml.XmlTextWriter kml)
		{
			kml.WriteStartElement("SimpleField");
			
			kml.WriteAttributeString("name", this.Name);
			kml.WriteAttributeString("type", this.FieldType.ToString());

			kml.WriteEndElement(); //Close SimpleField Element
		}
	}
}
