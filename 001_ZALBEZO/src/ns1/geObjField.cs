/*
 * Writes a KML ObjField element carrying the inherited Name and FieldType as name and type
 * attributes, and closes it before returning.
 */
namespace Google.KML
{
	using System.Xml;

	public class geObjField : geSchemaField
	{
		public geObjField()
		{
		}

		public override void ToKML(System.Xml.XmlTextWriter kml)
		{
			kml.WriteStartElement("ObjField");
			
			kml.WriteAttributeString("name", this.Name);
			kml.WriteAttributeString("type", this.FieldType.ToString());

			kml.WriteEndElement(); //Close ObjField Element
		}
	}
}
