// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System.IO;
using System.Text;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// The root kml element of a file, holding one feature (usually a geDocument).
	/// </summary>
	public class geKML
	{
		public const string Namespace = "http://www.opengis.net/kml/2.2";

		public geKML(geFeature feature)
		{
			Feature = feature;
		}

		public geFeature Feature { get; set; }

		/// <summary>
		/// Returns the whole file as UTF-8 bytes (no byte order mark), with the XML declaration
		/// and indented elements. Write it with File.WriteAllBytes.
		/// </summary>
		public byte[] ToKML()
		{
			using (MemoryStream stream = new MemoryStream())
			{
				XmlTextWriter kml = new XmlTextWriter(stream, new UTF8Encoding(false));
				kml.Formatting = Formatting.Indented;

				kml.WriteStartDocument();
				ToKML(kml);
				kml.WriteEndDocument();
				kml.Flush();

				return stream.ToArray();
			}
		}

		/// <summary>
		/// Writes the kml element in the KML 2.2 namespace (as the default namespace, so no
		/// element carries a prefix) and the feature inside it.
		/// </summary>
		public void ToKML(XmlTextWriter kml)
		{
			kml.WriteStartElement("kml", Namespace);

			if (Feature != null)
				Feature.ToKML(kml);

			kml.WriteEndElement(); // Close kml Element
		}
	}
}
