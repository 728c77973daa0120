/*
 * Writes a KML TimeSpan element whose begin and end children come from the Begin and End dates.
 */
namespace Google.KML
{
	using System;
	using System.Xml;

	public class geTimeSpan : geTimePrimitive
	{
		public geDateTime Begin;
		public geDateTime End;
		public geTimeSpan()
		{
		
		}

		public override void ToKML(System.Xml.XmlTextWriter kml)
		{
			kml.WriteStartElement("TimeSpan");

			
			// The id attribute is written only when it is non-empty.
			if (this.id != null && this.id.Length > 0)
				kml.WriteAttributeString("id", this.id);

			// Each bound is written only when it is set and not DateTime.MinValue, so an
			// open-ended span omits that child.
			if (this.Begin != null && this.Begin.dateTime != System.DateTime.MinValue)
				kml.WriteElementString("begin", this.Begin.ToKML());
			if (this.End != null && this.End.dateTime != System.DateTime.MinValue)
				kml.WriteElementString("end", this.End.ToKML());
			
			kml.WriteEndElement();// Close TimeSpan Element
		}

	}

}
