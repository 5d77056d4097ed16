using System.IO;
using System.Xml;

namespace AlleLio.Xml
{
	/// <summary>
	/// Writes objects as XML text for the records in AlleLio.Lexware.
	/// </summary>
	public static class Serializer
	{
		/// <summary>
		/// Serializes the object with the given serializer and returns the root element's OuterXml,
		/// without an XML declaration, so that the record's Create methods can read it back.
		/// </summary>
		public static string GetOuterXml(object obj, System.Xml.Serialization.XmlSerializer serializer)
		{
			XmlDocument l_Document = new XmlDocument();
			using (StringWriter l_Writer = new StringWriter())
			{
				serializer.Serialize(l_Writer, obj);
				l_Document.LoadXml(l_Writer.ToString());
			}
			return l_Document.DocumentElement.OuterXml;
		}
	}
}
