// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// Base of the sub-styles that carry a colour.
	/// </summary>
	public abstract class geColorStyle : geObject
	{
		protected geColorStyle() {}

		/// <summary>
		/// KML colour text aabbggrr, kept as read from the file (frmKmlTree assigns the raw text
		/// and turns it into a System.Drawing.Color itself). Example: "ff0000ff" is opaque red.
		/// Not written when null or empty.
		/// </summary>
		public string Color { get; set; }

		/// <summary>
		/// Writes the color element. The caller has already opened the element.
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			if (Color != null && Color.Length > 0)
				kml.WriteElementString("color", Color);
		}
	}
}
