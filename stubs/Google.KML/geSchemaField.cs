// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// Base of the Schema field elements (geSimpleField, geObjField, geObjArrayField), which
	/// write Name and FieldType as the name and type attributes.
	/// </summary>
	public abstract class geSchemaField
	{
		protected geSchemaField()
		{
			FieldType = "string";
		}

		public string Name { get; set; }
		/// <summary>The type attribute text, e.g. "string", "int", "double".</summary>
		public string FieldType { get; set; }

		public abstract void ToKML(XmlTextWriter kml);
	}
}
