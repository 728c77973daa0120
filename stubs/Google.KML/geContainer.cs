// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Collections.Generic;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// Base of Document and Folder: a feature holding other features.
	/// </summary>
	public abstract class geContainer : geFeature
	{
		protected geContainer() : base()
		{
			Features = new List<geFeature>();
		}

		public List<geFeature> Features { get; set; }

		/// <summary>
		/// Writes the Feature child elements, then each contained feature in list order.
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			base.ToKML(kml);

			if (Features != null)
			{
				foreach (geFeature feature in Features)
					feature.ToKML(kml);
			}
		}
	}
}
