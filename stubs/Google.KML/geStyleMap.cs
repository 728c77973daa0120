// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.Collections.Generic;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// A StyleMap: pairs of a state (normal, highlight) and a styleUrl.
	/// </summary>
	public class geStyleMap : geStyleSelector
	{
		public geStyleMap(gePair pair, string id)
		{
			m_Id = id;
			Pairs = new List<gePair>();
			Pairs.Add(pair);
		}

		public List<gePair> Pairs { get; set; }

		public override void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("StyleMap");

			if (m_Id != null && m_Id.Length > 0)
				kml.WriteAttributeString("id", m_Id);

			if (Pairs != null)
			{
				foreach (gePair pair in Pairs)
					pair.ToKML(kml);
			}

			kml.WriteEndElement(); // Close StyleMap Element
		}

		public class gePair : geObject
		{
			public gePair(geStyleStateEnum key, string styleUrl)
			{
				Key = key;
				StyleUrl = styleUrl;
			}

			public geStyleStateEnum Key { get; set; }
			public string StyleUrl { get; set; }

			public override void ToKML(XmlTextWriter kml)
			{
				kml.WriteStartElement("Pair");

				if (m_Id != null && m_Id.Length > 0)
					kml.WriteAttributeString("id", m_Id);

				kml.WriteElementString("key", Key.ToString());

				if (StyleUrl != null)
					kml.WriteElementString("styleUrl", StyleUrl);

				kml.WriteEndElement(); // Close Pair Element
			}
		}
	}
}
