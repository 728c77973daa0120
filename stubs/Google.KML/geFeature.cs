// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Collections.Generic;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// Base of Placemark, GroundOverlay and the containers (Document, Folder).
	/// </summary>
	public abstract class geFeature : geObject
	{
		protected geFeature()
		{
			Visibility = true;
			StyleSelectors = new List<geStyleSelector>();
		}

		public string Name { get; set; }
		public string Description { get; set; }
		public string StyleUrl { get; set; } = "";
		public bool Visibility { get; set; }

		/// <summary>The view of the feature, e.g. a geLookAt. Not written when null.</summary>
		public geAbstractView AbstractView { get; set; }

		/// <summary>Styles and style maps defined inside this feature (usually the Document).</summary>
		public List<geStyleSelector> StyleSelectors { get; set; }

		/// <summary>
		/// Writes the Feature child elements in KML 2.2 order: name, visibility, description,
		/// AbstractView, styleUrl, StyleSelectors. The caller has already opened the element.
		/// </summary>
		public override void ToKML(XmlTextWriter kml)
		{
			if (Name != null)
				kml.WriteElementString("name", Name);

			kml.WriteElementString("visibility", Visibility ? "1" : "0");

			if (Description != null)
				kml.WriteElementString("description", Description);

			if (AbstractView != null)
				AbstractView.ToKML(kml);

			if (StyleUrl != null && StyleUrl.Length > 0)
				kml.WriteElementString("styleUrl", StyleUrl);

			if (StyleSelectors != null)
			{
				foreach (geStyleSelector selector in StyleSelectors)
					selector.ToKML(kml);
			}
		}
	}
}
