/*
 * Two XML message types, each mapped to an element in its own schema namespace. Each type lazily
 * builds one XmlSerializer on first use and keeps it in a static field. That serializer turns an
 * instance into an XML string through the shared AlleLio.Xml helper. It also turns an XmlNode or
 * an XML string back into an instance.
 */
namespace AlleLio.Lexware
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using AlleLio.Xml;
    
    
    /// <summary>
    /// Public fields with no attribute become child elements named after the field, in the type's
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.allelio.example/GetStatusResponse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.allelio.example/GetStatusResponse.xsd", IsNullable=false)]
    public class GetStatusResponse
    {
        
        public int Status;
        
        public System.DateTime DeliveryTime;
        
        public System.DateTime LastRepetition;
        
        public System.DateTime CancelingTime;
        
        /// <summary>
        /// The PDF bytes are written and read as base64 text inside the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SignedPDFInvoice;
        
        public string Protocol;
        
        public int DeliveryType;
        
        public System.DateTime RequestTime;

        private static System.Xml.Serialization.XmlSerializer s_XmlSerializer;

        /// <summary>
        /// The serializer is built on the first access, and every later call reuses that same
        /// instance.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer	Serializer {
			get {
				if (s_XmlSerializer == null) {
					s_XmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(GetStatusResponse));
				}
				return s_XmlSerializer;
			}
		}

        public string GetOuterXml()
        {
            // The helper gets this instance together with the type's cached serializer.
            return AlleLio.Xml.Serializer.GetOuterXml(this, Serializer);
        }

		public static GetStatusResponse Create(XmlNode node)
		{
			// The node is read as the document root, so its name and namespace must match the
			// XmlRoot above; otherwise Deserialize throws InvalidOperationException.
			return (GetStatusResponse)Serializer.Deserialize(new XmlNodeReader(node));
		}

		public static GetStatusResponse Create(string data)
        {
            // The string must hold a whole XML document whose root element is GetStatusResponse in
            // the declared namespace.
            return (GetStatusResponse)Serializer.Deserialize(new StringReader(data));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.allelio.example/LexRemark.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.allelio.example/LexRemark.xsd", IsNullable=false)]
    public class LexRemark
    {
        
        public string ClientGuid;
        
        public string ClientName;
        
        public string ProgramID;
        
        public string Version;
        
        public string ArticleID;
        
        public int DeliveryType;
        
        public float Amount;

		public string RequestSourceIp;

		private static System.Xml.Serialization.XmlSerializer s_XmlSerializer;

        /// <summary>
        /// This follows the same lazy, cached pattern as the GetStatusResponse serializer.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer	Serializer {
			get {
				if (s_XmlSerializer == null) {
					s_XmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(LexRemark));
				}
				return s_XmlSerializer;
			}
		}

        public string GetOuterXml()
        {
            return AlleLio.Xml.Serializer.GetOuterXml(this, Serializer);
        }

        public static LexRemark Create(XmlNode node)
        {
            return (LexRemark)Serializer.Deserialize(new XmlNodeReader(node));
        }

		public static LexRemark Create(string data)
		{
			return (LexRemark)Serializer.Deserialize(new StringReader(data));
		}
	}
}
