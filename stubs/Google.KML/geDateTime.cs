// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System;
using System.Xml;

namespace Google.KML
{
	/// <summary>
	/// A point in time for TimeSpan begin/end. DateTime.MinValue means unset.
	/// </summary>
	public class geDateTime
	{
		public DateTime dateTime;

		public geDateTime(DateTime dateTime)
		{
			this.dateTime = dateTime;
		}

		/// <summary>
		/// Returns the xsd:dateTime text, e.g. "2009-05-01T12:30:00Z" for a UTC time; a local
		/// time gets its offset, an unspecified one no zone.
		/// </summary>
		public string ToKML()
		{
			return XmlConvert.ToString(dateTime, XmlDateTimeSerializationMode.RoundtripKind);
		}
	}
}
