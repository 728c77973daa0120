// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// Base of geTimeSpan. The id is a lower-case field, written when non-empty.
	/// </summary>
	public abstract class geTimePrimitive
	{
		public string id;

		protected geTimePrimitive() {}

		public abstract void ToKML(XmlTextWriter kml);
	}
}
