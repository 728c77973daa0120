/*
 * Writes an empty ObjArrayField element whose name and type attributes come from the inherited
 * schema field.
 */
using System.Xml;

namespace Google.KML
{
	public class geObjArrayField : geSchemaField
	{
		public geObjArrayField() : base() {}

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("ObjArrayField");

			kml.WriteAttributeString("name", this.Name);
			kml.WriteAttributeString("type", this.FieldType.ToString());

			kml.WriteEndElement();
		}
	}
}
