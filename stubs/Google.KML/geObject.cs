// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// Base of every KML object. The id is written as the element's 'id' attribute by each
	/// concrete class, right after it opens its element.
	/// </summary>
	public abstract class geObject
	{
		protected string m_Id;

		protected geObject() {}

		public string ID
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		/// <summary>
		/// Concrete classes write their whole element. Abstract bases that override it write only
		/// their shared child elements, and are called through base.ToKML.
		/// </summary>
		public abstract void ToKML(XmlTextWriter kml);
	}
}
